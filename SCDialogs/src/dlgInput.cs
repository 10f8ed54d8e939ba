/*
 * Asks the user for one line of text in a modal dialog. The caller passes a caption and an info
 * text, may pre-fill Input, calls ShowDialog and reads Input when the result is OK. OK is enabled
 * only while the text box is non-empty; this is rechecked on Load, on every text change and when
 * Input is set. Clicking OK copies the text into Input, and Cancel clears it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using HPControls;

namespace SCDialogs
{
	/// <summary>
	/// Dialog zum Erfassen von Textzeichenketten
	/// </summary>
	public class dlgInput : System.Windows.Forms.Form
	{
		/// <summary>
		/// Updated only by the Input setter, OK or Cancel, so typing alone does not change Input.
		/// It is null if the dialog is closed any other way before it is set.
		/// </summary>
		private string				m_Input;
		private System.Windows.Forms.Button pbCancel;
		private System.Windows.Forms.Button pbOK;
		private HPControls.HPTextbox sleInput;
		private System.Windows.Forms.PictureBox pictureBoxKeyboard;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TextBox sleInfo;

		// Eigenschaften ----------------------------------------------------
		#region Eigenschaften
		public string Input
		{
			get { return m_Input; }
			set 
			{
				m_Input = value;
				this.sleInput.Text = value;
				this.UpdateOkButton();
				
			}
		}
		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		// Allgemeine Ereignismethoden
		#region Konstruktoren
		public dlgInput(string cCaption, string cInfoText)
		{
			InitializeComponent();
			// Set after InitializeComponent, so it overrides the designer's CenterParent.
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = cCaption;
			this.sleInfo.Text = cInfoText;
		}
		#endregion

		public void dlgInput_Load(object sender, System.EventArgs e)
		{
			this.UpdateOkButton();
		}

		// Ereignis-Behandlungsroutinen
		#region Ereignis-Behandlungsroutinen
		private void pbOK_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			// The typed text is captured before Close so that Input is valid once ShowDialog
			// returns OK.
			this.m_Input = this.sleInput.Text;
			this.Close();
		}

		private void pbCancel_Click(object sender, System.EventArgs e)
		{
			m_Input = System.String.Empty;
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion

		#region UpdateOkButton
		private void sleInput_TextChanged(object sender, System.EventArgs e)
		{
			this.UpdateOkButton();
		}

		private void UpdateOkButton()
		{
			// Any character counts, so text made only of spaces still enables OK.
			if (this.sleInput.Text.Length > 0)
				this.pbOK.Enabled = true;
			else
				this.pbOK.Enabled = false;
		}
		#endregion

		#region InitializeComponent und Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgInput));
			this.pbCancel = new System.Windows.Forms.Button();
			this.pbOK = new System.Windows.Forms.Button();
			this.sleInput = new HPControls.HPTextbox();
			this.pictureBoxKeyboard = new System.Windows.Forms.PictureBox();
			this.sleInfo = new System.Windows.Forms.TextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxKeyboard)).BeginInit();
			this.SuspendLayout();
			// 
			// pbCancel
			// 
			this.pbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.pbCancel.Location = new System.Drawing.Point(292, 125);
			this.pbCancel.Name = "pbCancel";
			this.pbCancel.Size = new System.Drawing.Size(90, 25);
			this.pbCancel.TabIndex = 2;
			this.pbCancel.Text = "&Abbrechen";
			this.toolTip1.SetToolTip(this.pbCancel, "Eingabe verwerfen und Dialog beenden");
			this.pbCancel.UseVisualStyleBackColor = true;
			this.pbCancel.Click += new System.EventHandler(this.pbCancel_Click);
			// 
			// pbOK
			// 
			this.pbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.pbOK.Location = new System.Drawing.Point(196, 125);
			this.pbOK.Name = "pbOK";
			this.pbOK.Size = new System.Drawing.Size(90, 25);
			this.pbOK.TabIndex = 1;
			this.pbOK.Text = "&OK";
			this.toolTip1.SetToolTip(this.pbOK, "Eingabe bestätigen und Dialog beenden");
			this.pbOK.UseVisualStyleBackColor = true;
			this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
			// 
			// sleInput
			// 
			this.sleInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.sleInput.InValidChars = "";
			this.sleInput.IsNumeric = false;
			this.sleInput.Location = new System.Drawing.Point(13, 95);
			this.sleInput.Name = "sleInput";
			this.sleInput.Size = new System.Drawing.Size(369, 20);
			this.sleInput.TabIndex = 0;
			this.toolTip1.SetToolTip(this.sleInput, "Bitte geben Sie einen Wert ein");
			this.sleInput.ValidChars = "";
			this.sleInput.TextChanged += new System.EventHandler(this.sleInput_TextChanged);
			// 
			// pictureBoxKeyboard
			// 
			this.pictureBoxKeyboard.Image = global::SCDialogs.Properties.Resources.keyboard_64x64;
			this.pictureBoxKeyboard.Location = new System.Drawing.Point(13, 13);
			this.pictureBoxKeyboard.Name = "pictureBoxKeyboard";
			this.pictureBoxKeyboard.Size = new System.Drawing.Size(64, 64);
			this.pictureBoxKeyboard.TabIndex = 11;
			this.pictureBoxKeyboard.TabStop = false;
			// 
			// sleInfo
			// 
			this.sleInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.sleInfo.Enabled = false;
			this.sleInfo.Location = new System.Drawing.Point(93, 13);
			this.sleInfo.Multiline = true;
			this.sleInfo.Name = "sleInfo";
			this.sleInfo.Size = new System.Drawing.Size(289, 65);
			this.sleInfo.TabIndex = 3;
			this.sleInfo.TabStop = false;
			// 
			// dlgInput
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(394, 162);
			this.Controls.Add(this.sleInfo);
			this.Controls.Add(this.pictureBoxKeyboard);
			this.Controls.Add(this.sleInput);
			this.Controls.Add(this.pbCancel);
			this.Controls.Add(this.pbOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgInput";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "dlgInput";
			this.Load += new System.EventHandler(this.dlgInput_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxKeyboard)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
    }
}
