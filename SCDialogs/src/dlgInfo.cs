using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using HPControls;
using SCStandard;

namespace SCDialogs
{
	public class dlgInfo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button		pbOK;
		private System.Windows.Forms.GroupBox		groupBox1;
		private System.Windows.Forms.LinkLabel		lnkEmail;
		private System.Windows.Forms.Label			ftbraraViaFax;
		private System.Windows.Forms.Label			ftbraraViaPLZOrt;
		private System.Windows.Forms.Label			ftbraraViaStrasse;
		private System.Windows.Forms.Label			ftbraraViaName;
		private System.Windows.Forms.PictureBox		picTelefon;
		private System.Windows.Forms.PictureBox		picTelefax;
		private System.Windows.Forms.PictureBox		picEmail;
		private System.Windows.Forms.PictureBox		picWeb;
		private System.Windows.Forms.LinkLabel		lnkSelraTixWeb;
		private System.Windows.Forms.LinkLabel		lnkbraraViaWeb;
		private System.Windows.Forms.GroupBox		gbVersion;
		private System.Windows.Forms.Label			ftVersionDetail;
		private System.Windows.Forms.Label			ftVersion;
		private System.Windows.Forms.PictureBox		picCopyright;
		private System.Windows.Forms.Label			ftCopyright;
		private System.Windows.Forms.Panel panelVideo;
		private System.Windows.Forms.Button buttonCopyright;
		private System.Windows.Forms.Label labelSerial;
		private System.Windows.Forms.ToolTip		toolTip1;
		private System.Windows.Forms.Label ftbraraViaTelefon;
        private System.Windows.Forms.Button buttonFileDetails;
		/// <summary>
		/// Stays null unless InitVideo finds the video file and creates a player; FormClosing
		/// disposes it and sets it back to null.
		/// </summary>
		private HPControls.DxPlay m_play = null;

        #region DxPlay-Status
        private enum State
        {
            Uninit,      // Uninitialized
            Stopped,     // Stopped
            Paused,      // Paused
            Playing,     // Playing
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        #region Konstruktoren
        public dlgInfo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // The file name setting is combined with the directory from GetDBKDir; if the file is
            // missing, InitVideo creates no player and the panel stays empty.
            string cVideoFileName = Path.Combine(SCStd.GetDBKDir(), SCStd.GetUserSettingAsString("ALLGEMEIN", "VIDEONAME"));
            InitVideo(cVideoFileName);

			// Anzeigen der Angaben zu braraVia
			string cTemp = SCStd.GetUserSettingAsString("ALLGEMEIN", "BRARAVIA_NAME");
			// Each setting replaces the designer text only when it is non-empty, so a missing
			// setting keeps the built-in default.
			if (cTemp.Length > 0)
				ftbraraViaName.Text = cTemp;

			cTemp = SCStd.GetUserSettingAsString("ALLGEMEIN", "BRARAVIA_STRASSE");
			if (cTemp.Length > 0)
				ftbraraViaStrasse.Text = cTemp;

			cTemp = SCStd.GetUserSettingAsString("ALLGEMEIN", "BRARAVIA_PLZ") + " " + SCStd.GetUserSettingAsString("ALLGEMEIN", "BRARAVIA_ORT");
			// Postcode and town are joined with a space, so two empty settings give " "; Trim
			// turns that into "" and the designer text is kept.
			if (cTemp.Trim().Length > 0)
				ftbraraViaPLZOrt.Text = cTemp;

			cTemp = SCStd.GetUserSettingAsString("ALLGEMEIN", "BRARAVIA_TELEFON");
			if (cTemp.Length > 0)
				ftbraraViaTelefon.Text = cTemp;

			cTemp = SCStd.GetUserSettingAsString("ALLGEMEIN", "BRARAVIA_TELEFAX");
			if (cTemp.Length > 0)
				ftbraraViaFax.Text = cTemp;

			cTemp = SCStd.GetUserSettingAsString("ALLGEMEIN", "SUPPORT_EMAIL");
			if (cTemp.Length > 0)
				lnkEmail.Text = cTemp;

			cTemp = SCStd.GetUserSettingAsString("ALLGEMEIN", "BRARAVIA_HOMEPAGE");
			if (cTemp.Length > 0)
				lnkbraraViaWeb.Text = cTemp;

			cTemp = SCStd.GetUserSettingAsString("ALLGEMEIN", "SELRATIX_HOMEPAGE");
			if (cTemp.Length > 0)
				lnkSelraTixWeb.Text = cTemp;

			cTemp = SCStd.GetVersion();
			if (cTemp.Length > 0)
				ftVersionDetail.Text = cTemp;

            // Telefonnummer und Telefax ausblenden
            ftCopyright.Text = "1991-" + DateTime.Today.Year.ToString() + ", alle Rechte vorbehalten";
            // The phone and fax labels and their icons are hidden whatever values were loaded
            // above.
            ftbraraViaTelefon.Hide();
            ftbraraViaFax.Hide();
            picTelefon.Hide();
            picTelefax.Hide();

            // Seriennummer ermitteln und anzeigen
            string cSerial = SCStd.GetSerialNumber();
            // The label shows whatever GetSerialNumber returns, prefixed with "S/N ".
            labelSerial.Text = "S/N " + cSerial;
        }
        #endregion

        private void dlgInfo_FormClosing(object sender, FormClosingEventArgs e)
		{
            // Disposing and then nulling the player lets a repeated close skip it.
            if (m_play != null)
            {
                m_play.Dispose();
                m_play = null;
            }
        }

        #region Events
		private void pbOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void lnkEmail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The label text is expected to hold a bare address, since "mailto:" is added here.
			System.Diagnostics.Process.Start("mailto:" + lnkEmail.Text);
		}

		private void lnkbraraViaWeb_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://" + lnkbraraViaWeb.Text);
		}

		private void lnkSelraTixWeb_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://" + lnkSelraTixWeb.Text);
		}

		private void InitVideo(string VideoFileName)			
		{
			// Does nothing if a player already exists, so at most one player is attached to
			// panelVideo.
			if (this.m_play == null)
			{
				try 
				{
					if (System.IO.File.Exists(VideoFileName)== true)
					{
						this.m_play = new HPControls.DxPlay(this.panelVideo , VideoFileName);
						// The StopPlay handler restarts playback, so the video loops until the
						// form closes.
						this.m_play.StopPlay +=new DxPlay.DxPlayEvent(this.m_play_StopPlay);
						this.m_play.Start();
					}
				}
				catch(System.Runtime.InteropServices.COMException e)
				{
					// A COM error ends video setup without logging; any other exception is written
					// to the error log. In both cases the dialog opens without video.
					string s = e.Message;
				}	
				catch (Exception ex)
				{
					SCStd.WriteSCErrorLog(ex, "Fehler beim Anzeigen des Videos");
				}
			}
		}

		private void m_play_StopPlay(object sender)
		{
			System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
			Control.CheckForIllegalCrossThreadCalls = true;
			// Rewinding and then starting again restarts the video from the beginning each time it
			// stops.
			this.m_play.Rewind();
			this.m_play.Start();
		}

		private void buttonCopyright_Click(object sender, EventArgs e)
		{
			string cMsg = string.Empty;
			cMsg += "Folgende freie Software externer Entwickler wird eingesetzt:" + Environment.NewLine;
            cMsg += "Excel/OpenOffice-Export: ClosedXML/ClosedXML is licensed under the MIT License (https://github.com/ClosedXML/ClosedXML)";
            cMsg += Environment.NewLine;
			cMsg += "Video:  DirectShow.Net Library is licensed under GNU LESSER GENERAL PUBLIC LICENSE, Version 2.1 (http://directshownet.sourceforge.net/index.html)";
			MessageBox.Show(cMsg, "Lizenzinformationen", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void labelSerial_MouseDoubleClick(object sender, MouseEventArgs e)
		{
            // Seriennummer manuell ändern
            dlgInput dlg = new dlgInput("Seriennummer ändern", "Bitte geben Sie eine gültige Seriennummer ein");
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string cVersion = SCStd.GetUserSettingAsString("ALLGEMEIN", "VERSION");
                // The input is accepted only if it is non-empty and starts with the VERSION
                // setting, ignoring case. For example, with VERSION "ab", "AB123" is stored and
                // "X1" is silently ignored. An empty VERSION lets any non-empty input through.
                if (dlg.Input.Length > 0 && dlg.Input.ToUpper().StartsWith(cVersion.ToUpper()) == true)
                {
                    SCStd.WriteSerialNumber(dlg.Input);
                    // The label is refreshed from GetSerialNumber rather than from the input, so
                    // it shows the value that was actually stored.
                    labelSerial.Text = "S/N " + SCStd.GetSerialNumber();
                }
            }
        }

        private void buttonFileDetails_Click(object sender, EventArgs e)
        {
            string cFileName;
            string cMsg = string.Empty;

            // SelraTix-Manager
            cFileName = SCStd.GetProgramDir() + "BIN\\SelraTix.EXE";
            if (File.Exists(cFileName) == true)
            {
                // The date comes from the file's last write time. The version in brackets comes
                // from the entry assembly, not from the file itself.
                cMsg += "SelraTix-Manager" + " (" + cFileName + "): " + File.GetLastWriteTime(cFileName).ToShortDateString() + 
                    " (" + System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString() + ")";
            }

            // Standard-Zeichnungseditor Autodesk
            cFileName = SCStd.GetProgramDir() + "PRG\\SelraTix.VLX";
            if (File.Exists(cFileName) == true)
            {
                // Entries after the first start with a newline. If the first file is missing, the
                // message begins with a blank line; if no file exists, an empty message box is
                // shown.
                cMsg += Environment.NewLine + "Zeichnungseditor Autodesk" + " (" + cFileName + "): " + File.GetLastWriteTime(cFileName).ToShortDateString();
            }

            // Standard-Zeichnungseditor BricsCAD
            cFileName = SCStd.GetProgramDir() + "PRG\\SelraTix.DES";
            if (File.Exists(cFileName) == true)
            {
                cMsg += Environment.NewLine + "Zeichnungseditor BricsCAD" + " (" + cFileName + "): " + File.GetLastWriteTime(cFileName).ToShortDateString();
            }

            MessageBox.Show(cMsg, "Dateiinformationen", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region Dispose und InitializeComponent
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					// components only holds toolTip1; the video player is released in
					// dlgInfo_FormClosing, not here.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgInfo));
            this.pbOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lnkSelraTixWeb = new System.Windows.Forms.LinkLabel();
            this.lnkbraraViaWeb = new System.Windows.Forms.LinkLabel();
            this.picWeb = new System.Windows.Forms.PictureBox();
            this.picEmail = new System.Windows.Forms.PictureBox();
            this.picTelefax = new System.Windows.Forms.PictureBox();
            this.picTelefon = new System.Windows.Forms.PictureBox();
            this.lnkEmail = new System.Windows.Forms.LinkLabel();
            this.ftbraraViaFax = new System.Windows.Forms.Label();
            this.ftbraraViaTelefon = new System.Windows.Forms.Label();
            this.ftbraraViaPLZOrt = new System.Windows.Forms.Label();
            this.ftbraraViaStrasse = new System.Windows.Forms.Label();
            this.ftbraraViaName = new System.Windows.Forms.Label();
            this.gbVersion = new System.Windows.Forms.GroupBox();
            this.labelSerial = new System.Windows.Forms.Label();
            this.ftCopyright = new System.Windows.Forms.Label();
            this.picCopyright = new System.Windows.Forms.PictureBox();
            this.ftVersionDetail = new System.Windows.Forms.Label();
            this.ftVersion = new System.Windows.Forms.Label();
            this.panelVideo = new System.Windows.Forms.Panel();
            this.buttonCopyright = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonFileDetails = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTelefax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTelefon)).BeginInit();
            this.gbVersion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCopyright)).BeginInit();
            this.SuspendLayout();
            // 
            // pbOK
            // 
            this.pbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.pbOK.Location = new System.Drawing.Point(511, 293);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(90, 25);
            this.pbOK.TabIndex = 0;
            this.pbOK.Text = "&OK";
            this.pbOK.UseVisualStyleBackColor = true;
            this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lnkSelraTixWeb);
            this.groupBox1.Controls.Add(this.lnkbraraViaWeb);
            this.groupBox1.Controls.Add(this.picWeb);
            this.groupBox1.Controls.Add(this.picEmail);
            this.groupBox1.Controls.Add(this.picTelefax);
            this.groupBox1.Controls.Add(this.picTelefon);
            this.groupBox1.Controls.Add(this.lnkEmail);
            this.groupBox1.Controls.Add(this.ftbraraViaFax);
            this.groupBox1.Controls.Add(this.ftbraraViaTelefon);
            this.groupBox1.Controls.Add(this.ftbraraViaPLZOrt);
            this.groupBox1.Controls.Add(this.ftbraraViaStrasse);
            this.groupBox1.Controls.Add(this.ftbraraViaName);
            this.groupBox1.Location = new System.Drawing.Point(347, 144);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(254, 143);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // lnkSelraTixWeb
            // 
            this.lnkSelraTixWeb.AutoSize = true;
            this.lnkSelraTixWeb.Location = new System.Drawing.Point(137, 117);
            this.lnkSelraTixWeb.Name = "lnkSelraTixWeb";
            this.lnkSelraTixWeb.Size = new System.Drawing.Size(90, 13);
            this.lnkSelraTixWeb.TabIndex = 7;
            this.lnkSelraTixWeb.TabStop = true;
            this.lnkSelraTixWeb.Text = "www.product-site.example";
            this.lnkSelraTixWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelraTixWeb_LinkClicked);
            // 
            // lnkbraraViaWeb
            // 
            this.lnkbraraViaWeb.AutoSize = true;
            this.lnkbraraViaWeb.Location = new System.Drawing.Point(34, 117);
            this.lnkbraraViaWeb.Name = "lnkbraraViaWeb";
            this.lnkbraraViaWeb.Size = new System.Drawing.Size(83, 13);
            this.lnkbraraViaWeb.TabIndex = 6;
            this.lnkbraraViaWeb.TabStop = true;
            this.lnkbraraViaWeb.Text = "www.vendor-site.example";
            this.lnkbraraViaWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkbraraViaWeb_LinkClicked);
            // 
            // picWeb
            // 
            this.picWeb.ErrorImage = null;
            this.picWeb.Image = global::SCDialogs.Properties.Resources.web_16x16;
            this.picWeb.Location = new System.Drawing.Point(10, 114);
            this.picWeb.Name = "picWeb";
            this.picWeb.Size = new System.Drawing.Size(16, 16);
            this.picWeb.TabIndex = 9;
            this.picWeb.TabStop = false;
            // 
            // picEmail
            // 
            this.picEmail.Image = global::SCDialogs.Properties.Resources.email_16x16;
            this.picEmail.Location = new System.Drawing.Point(10, 86);
            this.picEmail.Name = "picEmail";
            this.picEmail.Size = new System.Drawing.Size(16, 16);
            this.picEmail.TabIndex = 8;
            this.picEmail.TabStop = false;
            // 
            // picTelefax
            // 
            this.picTelefax.Image = global::SCDialogs.Properties.Resources.fax_16x16;
            this.picTelefax.Location = new System.Drawing.Point(140, 60);
            this.picTelefax.Name = "picTelefax";
            this.picTelefax.Size = new System.Drawing.Size(16, 16);
            this.picTelefax.TabIndex = 7;
            this.picTelefax.TabStop = false;
            // 
            // picTelefon
            // 
            this.picTelefon.Image = global::SCDialogs.Properties.Resources.telefon_16x16;
            this.picTelefon.Location = new System.Drawing.Point(10, 60);
            this.picTelefon.Name = "picTelefon";
            this.picTelefon.Size = new System.Drawing.Size(16, 16);
            this.picTelefon.TabIndex = 6;
            this.picTelefon.TabStop = false;
            // 
            // lnkEmail
            // 
            this.lnkEmail.AutoSize = true;
            this.lnkEmail.Location = new System.Drawing.Point(34, 89);
            this.lnkEmail.Name = "lnkEmail";
            this.lnkEmail.Size = new System.Drawing.Size(102, 13);
            this.lnkEmail.TabIndex = 5;
            this.lnkEmail.TabStop = true;
            this.lnkEmail.Text = "support@vendor-site.example";
            this.lnkEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEmail_LinkClicked);
            // 
            // ftbraraViaFax
            // 
            this.ftbraraViaFax.AutoSize = true;
            this.ftbraraViaFax.Location = new System.Drawing.Point(163, 62);
            this.ftbraraViaFax.Name = "ftbraraViaFax";
            this.ftbraraViaFax.Size = new System.Drawing.Size(85, 13);
            this.ftbraraViaFax.TabIndex = 4;
            this.ftbraraViaFax.Text = "(01234) 5678-28";
            // 
            // ftbraraViaTelefon
            // 
            this.ftbraraViaTelefon.AutoSize = true;
            this.ftbraraViaTelefon.Location = new System.Drawing.Point(34, 62);
            this.ftbraraViaTelefon.Name = "ftbraraViaTelefon";
            this.ftbraraViaTelefon.Size = new System.Drawing.Size(79, 13);
            this.ftbraraViaTelefon.TabIndex = 3;
            this.ftbraraViaTelefon.Text = "(01234) 5678-0";
            // 
            // ftbraraViaPLZOrt
            // 
            this.ftbraraViaPLZOrt.AutoSize = true;
            this.ftbraraViaPLZOrt.Location = new System.Drawing.Point(137, 37);
            this.ftbraraViaPLZOrt.Name = "ftbraraViaPLZOrt";
            this.ftbraraViaPLZOrt.Size = new System.Drawing.Size(97, 13);
            this.ftbraraViaPLZOrt.TabIndex = 2;
            this.ftbraraViaPLZOrt.Text = "12345 Musterstadt";
            // 
            // ftbraraViaStrasse
            // 
            this.ftbraraViaStrasse.AutoSize = true;
            this.ftbraraViaStrasse.Location = new System.Drawing.Point(7, 37);
            this.ftbraraViaStrasse.Name = "ftbraraViaStrasse";
            this.ftbraraViaStrasse.Size = new System.Drawing.Size(75, 13);
            this.ftbraraViaStrasse.TabIndex = 1;
            this.ftbraraViaStrasse.Text = "Musterstraße 1";
            // 
            // ftbraraViaName
            // 
            this.ftbraraViaName.AutoSize = true;
            this.ftbraraViaName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ftbraraViaName.Location = new System.Drawing.Point(7, 18);
            this.ftbraraViaName.Name = "ftbraraViaName";
            this.ftbraraViaName.Size = new System.Drawing.Size(158, 13);
            this.ftbraraViaName.TabIndex = 0;
            this.ftbraraViaName.Text = "braraVia IT-Systeme GmbH";
            // 
            // gbVersion
            // 
            this.gbVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbVersion.Controls.Add(this.buttonFileDetails);
            this.gbVersion.Controls.Add(this.labelSerial);
            this.gbVersion.Controls.Add(this.ftCopyright);
            this.gbVersion.Controls.Add(this.picCopyright);
            this.gbVersion.Controls.Add(this.ftVersionDetail);
            this.gbVersion.Controls.Add(this.ftVersion);
            this.gbVersion.Location = new System.Drawing.Point(347, 4);
            this.gbVersion.Name = "gbVersion";
            this.gbVersion.Size = new System.Drawing.Size(254, 138);
            this.gbVersion.TabIndex = 2;
            this.gbVersion.TabStop = false;
            // 
            // labelSerial
            // 
            this.labelSerial.AutoSize = true;
            this.labelSerial.Location = new System.Drawing.Point(7, 40);
            this.labelSerial.Name = "labelSerial";
            this.labelSerial.Size = new System.Drawing.Size(27, 13);
            this.labelSerial.TabIndex = 4;
            this.labelSerial.Text = "S/N";
            this.toolTip1.SetToolTip(this.labelSerial, "SelraTix-Seriennummer - Doppelklicken Sie zum Ändern");
            this.labelSerial.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labelSerial_MouseDoubleClick);
            // 
            // ftCopyright
            // 
            this.ftCopyright.AutoSize = true;
            this.ftCopyright.Location = new System.Drawing.Point(57, 72);
            this.ftCopyright.Name = "ftCopyright";
            this.ftCopyright.Size = new System.Drawing.Size(177, 13);
            this.ftCopyright.TabIndex = 5;
            this.ftCopyright.Text = "1997-2013, alle Rechte vorbehalten";
            // 
            // picCopyright
            // 
            this.picCopyright.Image = global::SCDialogs.Properties.Resources.copyright_16x16;
            this.picCopyright.Location = new System.Drawing.Point(10, 69);
            this.picCopyright.Name = "picCopyright";
            this.picCopyright.Size = new System.Drawing.Size(16, 16);
            this.picCopyright.TabIndex = 7;
            this.picCopyright.TabStop = false;
            // 
            // ftVersionDetail
            // 
            this.ftVersionDetail.AutoSize = true;
            this.ftVersionDetail.Location = new System.Drawing.Point(55, 14);
            this.ftVersionDetail.Name = "ftVersionDetail";
            this.ftVersionDetail.Size = new System.Drawing.Size(36, 13);
            this.ftVersionDetail.TabIndex = 1;
            this.ftVersionDetail.Text = "Versio";
            // 
            // ftVersion
            // 
            this.ftVersion.AutoSize = true;
            this.ftVersion.Location = new System.Drawing.Point(7, 14);
            this.ftVersion.Name = "ftVersion";
            this.ftVersion.Size = new System.Drawing.Size(42, 13);
            this.ftVersion.TabIndex = 0;
            this.ftVersion.Text = "Version";
            // 
            // panelVideo
            // 
            this.panelVideo.Location = new System.Drawing.Point(12, 18);
            this.panelVideo.Name = "panelVideo";
            this.panelVideo.Size = new System.Drawing.Size(320, 240);
            this.panelVideo.TabIndex = 1;
            // 
            // buttonCopyright
            // 
            this.buttonCopyright.Image = global::SCDialogs.Properties.Resources.copyright_16x16;
            this.buttonCopyright.Location = new System.Drawing.Point(12, 268);
            this.buttonCopyright.Name = "buttonCopyright";
            this.buttonCopyright.Size = new System.Drawing.Size(30, 23);
            this.buttonCopyright.TabIndex = 4;
            this.buttonCopyright.UseVisualStyleBackColor = true;
            this.buttonCopyright.Click += new System.EventHandler(this.buttonCopyright_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipTitle = "Über SelraTix";
            // 
            // buttonFileDetails
            // 
            this.buttonFileDetails.Location = new System.Drawing.Point(10, 100);
            this.buttonFileDetails.Name = "buttonFileDetails";
            this.buttonFileDetails.Size = new System.Drawing.Size(238, 23);
            this.buttonFileDetails.TabIndex = 8;
            this.buttonFileDetails.Text = "Dateiversionen...";
            this.buttonFileDetails.UseVisualStyleBackColor = true;
            this.buttonFileDetails.Click += new System.EventHandler(this.buttonFileDetails_Click);
            // 
            // dlgInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 325);
            this.Controls.Add(this.buttonCopyright);
            this.Controls.Add(this.panelVideo);
            this.Controls.Add(this.gbVersion);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pbOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Über SelraTix";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgInfo_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTelefax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTelefon)).EndInit();
            this.gbVersion.ResumeLayout(false);
            this.gbVersion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCopyright)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
    }
}
