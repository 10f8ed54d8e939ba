/*
 * Edits the proxy settings: the first check box enables or disables the default-proxy check box
 * and all four text boxes, and the properties read and write those controls directly. A check box
 * change re-applies the enabling and then raises CheckedChanged, and a text box change is passed
 * on as the control's own TextChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SCDialogs
{
	/// <summary>
	/// The proxy settings of the online access: whether a proxy is used, whether it is the system's
	/// default proxy, and its name, port, user and password. A change of a text raises TextChanged,
	/// a change of a check box CheckedChanged.
	/// </summary>
	public class ctrlProxySettings : UserControl
	{
		private GroupBox groupBoxProxy;
		private CheckBox checkBoxProxy;
		private CheckBox checkBoxDefaultProxy;
		private Label labelName;
		private Label labelPort;
		private Label labelUser;
		private Label labelPassword;
		private TextBox textBoxName;
		private TextBox textBoxPort;
		private TextBox textBoxUser;
		private TextBox textBoxPassword;

		/// <summary>
		/// Raised when one of the check boxes changes.
		/// </summary>
		public event EventHandler CheckedChanged;

		public ctrlProxySettings()
		{
			InitializeComponent();
			// Unchecked boxes raise no event when the form is built, so without this call the
			// fields would start enabled while no proxy is used.
			EnableControls();
		}

		[DefaultValue(false)]
		public bool ProxyChecked
		{
			get { return checkBoxProxy.Checked; }
			set { checkBoxProxy.Checked = value; }
		}

		[DefaultValue(false)]
		public bool DefaultProxyChecked
		{
			get { return checkBoxDefaultProxy.Checked; }
			set { checkBoxDefaultProxy.Checked = value; }
		}

		public string ProxyName
		{
			get { return textBoxName.Text; }
			set { textBoxName.Text = value; }
		}

		public string ProxyPort
		{
			get { return textBoxPort.Text; }
			set { textBoxPort.Text = value; }
		}

		public string ProxyUser
		{
			get { return textBoxUser.Text; }
			set { textBoxUser.Text = value; }
		}

		public string ProxyPassword
		{
			get { return textBoxPassword.Text; }
			set { textBoxPassword.Text = value; }
		}

		/// <summary>
		/// The proxy fields can only be filled in while a proxy is used.
		/// </summary>
		private void EnableControls()
		{
			// Only checkBoxProxy decides enabling; ticking the default-proxy box leaves the name,
			// port, user and password fields enabled.
			checkBoxDefaultProxy.Enabled = checkBoxProxy.Checked;
			textBoxName.Enabled = checkBoxProxy.Checked;
			textBoxPort.Enabled = checkBoxProxy.Checked;
			textBoxUser.Enabled = checkBoxProxy.Checked;
			textBoxPassword.Enabled = checkBoxProxy.Checked;
		}

		private void checkBox_CheckedChanged(object sender, EventArgs e)
		{
			EnableControls();
			// Raised after EnableControls, so handlers already see the fields' new enabled state.
			CheckedChanged?.Invoke(this, e);
		}

		private void textBox_TextChanged(object sender, EventArgs e)
		{
			// Each of the four boxes calls this, so a host sees one TextChanged and reads the
			// properties to learn which value changed.
			OnTextChanged(e);
		}

		private void InitializeComponent()
		{
			this.groupBoxProxy = new GroupBox();
			this.checkBoxProxy = new CheckBox();
			this.checkBoxDefaultProxy = new CheckBox();
			this.labelName = new Label();
			this.labelPort = new Label();
			this.labelUser = new Label();
			this.labelPassword = new Label();
			this.textBoxName = new TextBox();
			this.textBoxPort = new TextBox();
			this.textBoxUser = new TextBox();
			this.textBoxPassword = new TextBox();
			this.groupBoxProxy.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxProxy
			// 
			this.groupBoxProxy.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.groupBoxProxy.Controls.Add(this.checkBoxProxy);
			this.groupBoxProxy.Controls.Add(this.checkBoxDefaultProxy);
			this.groupBoxProxy.Controls.Add(this.labelName);
			this.groupBoxProxy.Controls.Add(this.textBoxName);
			this.groupBoxProxy.Controls.Add(this.labelPort);
			this.groupBoxProxy.Controls.Add(this.textBoxPort);
			this.groupBoxProxy.Controls.Add(this.labelUser);
			this.groupBoxProxy.Controls.Add(this.textBoxUser);
			this.groupBoxProxy.Controls.Add(this.labelPassword);
			this.groupBoxProxy.Controls.Add(this.textBoxPassword);
			this.groupBoxProxy.Location = new Point(0, 0);
			this.groupBoxProxy.Name = "groupBoxProxy";
			this.groupBoxProxy.Size = new Size(572, 217);
			this.groupBoxProxy.TabIndex = 0;
			this.groupBoxProxy.TabStop = false;
			this.groupBoxProxy.Text = "Proxyserver";
			// 
			// checkBoxProxy
			// 
			this.checkBoxProxy.AutoSize = true;
			this.checkBoxProxy.Location = new Point(13, 28);
			this.checkBoxProxy.Name = "checkBoxProxy";
			this.checkBoxProxy.TabIndex = 0;
			this.checkBoxProxy.Text = "Proxyserver für den Internetzugang verwenden";
			this.checkBoxProxy.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
			// 
			// checkBoxDefaultProxy
			// 
			this.checkBoxDefaultProxy.AutoSize = true;
			this.checkBoxDefaultProxy.Location = new Point(13, 56);
			this.checkBoxDefaultProxy.Name = "checkBoxDefaultProxy";
			this.checkBoxDefaultProxy.TabIndex = 1;
			this.checkBoxDefaultProxy.Text = "Standardproxy des Systems verwenden";
			this.checkBoxDefaultProxy.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
			// 
			// labelName, textBoxName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new Point(13, 94);
			this.labelName.Name = "labelName";
			this.labelName.Text = "Proxyserver";
			this.textBoxName.Location = new Point(130, 91);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new Size(260, 22);
			this.textBoxName.TabIndex = 2;
			this.textBoxName.TextChanged += new EventHandler(this.textBox_TextChanged);
			// 
			// labelPort, textBoxPort
			// 
			this.labelPort.AutoSize = true;
			this.labelPort.Location = new Point(410, 94);
			this.labelPort.Name = "labelPort";
			this.labelPort.Text = "Port";
			this.textBoxPort.Location = new Point(460, 91);
			this.textBoxPort.Name = "textBoxPort";
			this.textBoxPort.Size = new Size(90, 22);
			this.textBoxPort.TabIndex = 3;
			this.textBoxPort.TextChanged += new EventHandler(this.textBox_TextChanged);
			// 
			// labelUser, textBoxUser
			// 
			this.labelUser.AutoSize = true;
			this.labelUser.Location = new Point(13, 134);
			this.labelUser.Name = "labelUser";
			this.labelUser.Text = "Benutzer";
			this.textBoxUser.Location = new Point(130, 131);
			this.textBoxUser.Name = "textBoxUser";
			this.textBoxUser.Size = new Size(260, 22);
			this.textBoxUser.TabIndex = 4;
			this.textBoxUser.TextChanged += new EventHandler(this.textBox_TextChanged);
			// 
			// labelPassword, textBoxPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new Point(13, 174);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Text = "Kennwort";
			this.textBoxPassword.Location = new Point(130, 171);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.Size = new Size(260, 22);
			this.textBoxPassword.TabIndex = 5;
			this.textBoxPassword.UseSystemPasswordChar = true;
			this.textBoxPassword.TextChanged += new EventHandler(this.textBox_TextChanged);
			// 
			// ctrlProxySettings
			// 
			this.Controls.Add(this.groupBoxProxy);
			this.Name = "ctrlProxySettings";
			this.Size = new Size(572, 217);
			this.groupBoxProxy.ResumeLayout(false);
			this.groupBoxProxy.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
