using System;
namespace CaseUI.SchemaGenerationWizard {
	partial class WizardForm : System.Windows.Forms.Form, ESRI.ArcGIS.CaseTools.IUModelEvents {
		void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardForm));
			this.picNav = new System.Windows.Forms.Panel();
			this._cmdNav_3 = new System.Windows.Forms.Button();
			this._cmdNav_4 = new System.Windows.Forms.Button();
			this._cmdNav_2 = new System.Windows.Forms.Button();
			this._cmdNav_1 = new System.Windows.Forms.Button();
			this._cmdNav_0 = new System.Windows.Forms.Button();
			this.WizardTabControl = new System.Windows.Forms.TabControl();
			this._fraStep_0 = new System.Windows.Forms.TabPage();
			this.chkDontShowIntro = new System.Windows.Forms.CheckBox();
			this._lblStep_0 = new System.Windows.Forms.Label();
			this._imgStep_0 = new System.Windows.Forms.PictureBox();
			this._fraStep_1 = new System.Windows.Forms.TabPage();
			this._optModelType_1 = new System.Windows.Forms.RadioButton();
			this._optModelType_0 = new System.Windows.Forms.RadioButton();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.txtDatabase = new System.Windows.Forms.TextBox();
			this.CmdBrowse = new System.Windows.Forms.Button();
			this.lblPassword = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.lblDBPath = new System.Windows.Forms.Label();
			this._lblStep_1 = new System.Windows.Forms.Label();
			this._imgStep_1 = new System.Windows.Forms.PictureBox();
			this._fraStep_2 = new System.Windows.Forms.TabPage();
			this.lstUmlModels = new System.Windows.Forms.ListBox();
			this._lblProgress_0 = new System.Windows.Forms.Label();
			this._lblProgressTitle_0 = new System.Windows.Forms.Label();
			this._lblStep_3 = new System.Windows.Forms.Label();
			this._imgStep_3 = new System.Windows.Forms.PictureBox();
			this._fraStep_3 = new System.Windows.Forms.TabPage();
			this.lstTargetFDSs = new System.Windows.Forms.ListBox();
			this._lblProgressTitle_1 = new System.Windows.Forms.Label();
			this._lblProgress_1 = new System.Windows.Forms.Label();
			this._lblStep_6 = new System.Windows.Forms.Label();
			this._fraStep_4 = new System.Windows.Forms.TabPage();
			this._optDBSpecificParms_1 = new System.Windows.Forms.RadioButton();
			this._optDBSpecificParms_0 = new System.Windows.Forms.RadioButton();
			this._lblProgress_2 = new System.Windows.Forms.Label();
			this._lblProgressTitle_2 = new System.Windows.Forms.Label();
			this._lblStep_7 = new System.Windows.Forms.Label();
			this._fraStep_5 = new System.Windows.Forms.TabPage();
			this.cmdObjProps = new System.Windows.Forms.Button();
			this.tvwComObjects = new System.Windows.Forms.TreeView();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this._lblStep_4 = new System.Windows.Forms.Label();
			this._fraStep_6 = new System.Windows.Forms.TabPage();
			this.rtbSummary = new System.Windows.Forms.RichTextBox();
			this._lblStep_5 = new System.Windows.Forms.Label();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.picNav.SuspendLayout();
			this.WizardTabControl.SuspendLayout();
			this._fraStep_0.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._imgStep_0)).BeginInit();
			this._fraStep_1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._imgStep_1)).BeginInit();
			this._fraStep_2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._imgStep_3)).BeginInit();
			this._fraStep_3.SuspendLayout();
			this._fraStep_4.SuspendLayout();
			this._fraStep_5.SuspendLayout();
			this._fraStep_6.SuspendLayout();
			this.SuspendLayout();
			// 
			// picNav
			// 
			this.picNav.BackColor = System.Drawing.SystemColors.Control;
			this.picNav.Controls.Add(this._cmdNav_3);
			this.picNav.Controls.Add(this._cmdNav_2);
			this.picNav.Controls.Add(this._cmdNav_1);
			this.picNav.Controls.Add(this._cmdNav_0);
			this.picNav.Controls.Add(this._cmdNav_4);
			this.picNav.Cursor = System.Windows.Forms.Cursors.Default;
			this.picNav.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.picNav.ForeColor = System.Drawing.SystemColors.WindowText;
			this.picNav.Location = new System.Drawing.Point(0, 500);
			this.picNav.Name = "picNav";
			this.picNav.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.picNav.Size = new System.Drawing.Size(590, 38);
			this.picNav.TabIndex = 37;
			this.picNav.TabStop = true;
			// 
			// _cmdNav_3
			// 
			this._cmdNav_3.BackColor = System.Drawing.SystemColors.Control;
			this._cmdNav_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdNav_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdNav_3.Location = new System.Drawing.Point(309, 8);
			this._cmdNav_3.Name = "_cmdNav_3";
			this._cmdNav_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdNav_3.Size = new System.Drawing.Size(73, 21);
			this._cmdNav_3.TabIndex = 9;
			this._cmdNav_3.Tag = "103";
			this._cmdNav_3.Text = "&Next >";
			this._cmdNav_3.UseVisualStyleBackColor = false;
			this._cmdNav_3.Click += new System.EventHandler(this.cmdNav_Click);
			// 
			// _cmdNav_4
			// 
			this._cmdNav_4.BackColor = System.Drawing.SystemColors.Control;
			this._cmdNav_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdNav_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdNav_4.Location = new System.Drawing.Point(309, 8);
			this._cmdNav_4.Name = "_cmdNav_4";
			this._cmdNav_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdNav_4.Size = new System.Drawing.Size(73, 21);
			this._cmdNav_4.TabIndex = 13;
			this._cmdNav_4.Tag = "104";
			this._cmdNav_4.Text = "&Finish";
			this._cmdNav_4.UseVisualStyleBackColor = false;
			this._cmdNav_4.Click += new System.EventHandler(this.cmdNav_Click);
			// 
			// _cmdNav_2
			// 
			this._cmdNav_2.BackColor = System.Drawing.SystemColors.Control;
			this._cmdNav_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdNav_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdNav_2.Location = new System.Drawing.Point(237, 8);
			this._cmdNav_2.Name = "_cmdNav_2";
			this._cmdNav_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdNav_2.Size = new System.Drawing.Size(73, 21);
			this._cmdNav_2.TabIndex = 10;
			this._cmdNav_2.Tag = "102";
			this._cmdNav_2.Text = "< &Back";
			this._cmdNav_2.UseVisualStyleBackColor = false;
			this._cmdNav_2.Click += new System.EventHandler(this.cmdNav_Click);
			// 
			// _cmdNav_1
			// 
			this._cmdNav_1.BackColor = System.Drawing.SystemColors.Control;
			this._cmdNav_1.CausesValidation = false;
			this._cmdNav_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdNav_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdNav_1.Location = new System.Drawing.Point(393, 8);
			this._cmdNav_1.Name = "_cmdNav_1";
			this._cmdNav_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdNav_1.Size = new System.Drawing.Size(73, 21);
			this._cmdNav_1.TabIndex = 11;
			this._cmdNav_1.Tag = "101";
			this._cmdNav_1.Text = "Cancel";
			this._cmdNav_1.UseVisualStyleBackColor = false;
			this._cmdNav_1.Click += new System.EventHandler(this.cmdNav_Click);
			// 
			// _cmdNav_0
			// 
			this._cmdNav_0.BackColor = System.Drawing.SystemColors.Control;
			this._cmdNav_0.CausesValidation = false;
			this._cmdNav_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdNav_0.Enabled = false;
			this._cmdNav_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdNav_0.Location = new System.Drawing.Point(8, 8);
			this._cmdNav_0.Name = "_cmdNav_0";
			this._cmdNav_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdNav_0.Size = new System.Drawing.Size(73, 21);
			this._cmdNav_0.TabIndex = 12;
			this._cmdNav_0.Tag = "100";
			this._cmdNav_0.Text = "Help";
			this._cmdNav_0.UseVisualStyleBackColor = false;
			this._cmdNav_0.Visible = false;
			this._cmdNav_0.Click += new System.EventHandler(this.cmdNav_Click);
			// 
			// WizardTabControl
			// 
			this.WizardTabControl.Controls.Add(this._fraStep_0);
			this.WizardTabControl.Controls.Add(this._fraStep_1);
			this.WizardTabControl.Controls.Add(this._fraStep_2);
			this.WizardTabControl.Controls.Add(this._fraStep_3);
			this.WizardTabControl.Controls.Add(this._fraStep_4);
			this.WizardTabControl.Controls.Add(this._fraStep_5);
			this.WizardTabControl.Controls.Add(this._fraStep_6);
			this.WizardTabControl.Location = new System.Drawing.Point(0, -22);
			this.WizardTabControl.Name = "WizardTabControl";
			this.WizardTabControl.SelectedIndex = 0;
			this.WizardTabControl.Size = new System.Drawing.Size(749, 524);
			this.WizardTabControl.TabIndex = 38;
			// 
			// _fraStep_0
			// 
			this._fraStep_0.BackColor = System.Drawing.SystemColors.Control;
			this._fraStep_0.Controls.Add(this.chkDontShowIntro);
			this._fraStep_0.Controls.Add(this._lblStep_0);
			this._fraStep_0.Controls.Add(this._imgStep_0);
			this._fraStep_0.Location = new System.Drawing.Point(4, 22);
			this._fraStep_0.Name = "_fraStep_0";
			this._fraStep_0.Size = new System.Drawing.Size(741, 498);
			this._fraStep_0.TabIndex = 6;
			this._fraStep_0.Text = "Introduction";
			// 
			// chkDontShowIntro
			// 
			this.chkDontShowIntro.BackColor = System.Drawing.SystemColors.Control;
			this.chkDontShowIntro.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkDontShowIntro.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkDontShowIntro.Location = new System.Drawing.Point(193, 264);
			this.chkDontShowIntro.Name = "chkDontShowIntro";
			this.chkDontShowIntro.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkDontShowIntro.Size = new System.Drawing.Size(236, 39);
			this.chkDontShowIntro.TabIndex = 17;
			this.chkDontShowIntro.Tag = "1002";
			this.chkDontShowIntro.Text = "&Skip this screen in the future.";
			this.chkDontShowIntro.UseVisualStyleBackColor = false;
			this.chkDontShowIntro.CheckStateChanged += new System.EventHandler(this.chkDontShowIntro_CheckStateChanged);
			// 
			// _lblStep_0
			// 
			this._lblStep_0.BackColor = System.Drawing.Color.Transparent;
			this._lblStep_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblStep_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblStep_0.Location = new System.Drawing.Point(177, 30);
			this._lblStep_0.Name = "_lblStep_0";
			this._lblStep_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblStep_0.Size = new System.Drawing.Size(330, 133);
			this._lblStep_0.TabIndex = 18;
			this._lblStep_0.Tag = "1001";
			this._lblStep_0.Text = resources.GetString("_lblStep_0.Text");
			// 
			// _imgStep_0
			// 
			this._imgStep_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._imgStep_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._imgStep_0.Image = ((System.Drawing.Image)(resources.GetObject("_imgStep_0.Image")));
			this._imgStep_0.Location = new System.Drawing.Point(23, 30);
			this._imgStep_0.Name = "_imgStep_0";
			this._imgStep_0.Size = new System.Drawing.Size(138, 133);
			this._imgStep_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this._imgStep_0.TabIndex = 19;
			this._imgStep_0.TabStop = false;
			// 
			// _fraStep_1
			// 
			this._fraStep_1.BackColor = System.Drawing.SystemColors.Control;
			this._fraStep_1.Controls.Add(this._optModelType_1);
			this._fraStep_1.Controls.Add(this._optModelType_0);
			this._fraStep_1.Controls.Add(this.txtPassword);
			this._fraStep_1.Controls.Add(this.txtUserName);
			this._fraStep_1.Controls.Add(this.txtDatabase);
			this._fraStep_1.Controls.Add(this.CmdBrowse);
			this._fraStep_1.Controls.Add(this.lblPassword);
			this._fraStep_1.Controls.Add(this.lblUserName);
			this._fraStep_1.Controls.Add(this.lblDBPath);
			this._fraStep_1.Controls.Add(this._lblStep_1);
			this._fraStep_1.Controls.Add(this._imgStep_1);
			this._fraStep_1.Location = new System.Drawing.Point(4, 22);
			this._fraStep_1.Name = "_fraStep_1";
			this._fraStep_1.Padding = new System.Windows.Forms.Padding(3);
			this._fraStep_1.Size = new System.Drawing.Size(741, 498);
			this._fraStep_1.TabIndex = 0;
			this._fraStep_1.Text = "Model Location";
			// 
			// _optModelType_1
			// 
			this._optModelType_1.BackColor = System.Drawing.SystemColors.Control;
			this._optModelType_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._optModelType_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optModelType_1.Location = new System.Drawing.Point(220, 199);
			this._optModelType_1.Name = "_optModelType_1";
			this._optModelType_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._optModelType_1.Size = new System.Drawing.Size(249, 17);
			this._optModelType_1.TabIndex = 53;
			this._optModelType_1.TabStop = true;
			this._optModelType_1.Text = "Model stored in Repository database.";
			this._optModelType_1.UseVisualStyleBackColor = false;
			this._optModelType_1.CheckedChanged += new System.EventHandler(this.optModelType_CheckedChanged);
			// 
			// _optModelType_0
			// 
			this._optModelType_0.BackColor = System.Drawing.SystemColors.Control;
			this._optModelType_0.Checked = true;
			this._optModelType_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._optModelType_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optModelType_0.Location = new System.Drawing.Point(44, 199);
			this._optModelType_0.Name = "_optModelType_0";
			this._optModelType_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._optModelType_0.Size = new System.Drawing.Size(153, 17);
			this._optModelType_0.TabIndex = 52;
			this._optModelType_0.TabStop = true;
			this._optModelType_0.Text = "Model stored in XMI file.";
			this._optModelType_0.UseVisualStyleBackColor = false;
			this._optModelType_0.CheckedChanged += new System.EventHandler(this.optModelType_CheckedChanged);
			// 
			// txtPassword
			// 
			this.txtPassword.AcceptsReturn = true;
			this.txtPassword.BackColor = System.Drawing.SystemColors.Window;
			this.txtPassword.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtPassword.Enabled = false;
			this.txtPassword.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtPassword.Location = new System.Drawing.Point(136, 325);
			this.txtPassword.MaxLength = 0;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtPassword.Size = new System.Drawing.Size(217, 20);
			this.txtPassword.TabIndex = 47;
			this.txtPassword.Validating += new System.ComponentModel.CancelEventHandler(this.txtPassword_Validating);
			// 
			// txtUserName
			// 
			this.txtUserName.AcceptsReturn = true;
			this.txtUserName.BackColor = System.Drawing.SystemColors.Window;
			this.txtUserName.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtUserName.Enabled = false;
			this.txtUserName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtUserName.Location = new System.Drawing.Point(136, 292);
			this.txtUserName.MaxLength = 0;
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtUserName.Size = new System.Drawing.Size(217, 20);
			this.txtUserName.TabIndex = 46;
			this.txtUserName.Validating += new System.ComponentModel.CancelEventHandler(this.txtUserName_Validating);
			// 
			// txtDatabase
			// 
			this.txtDatabase.AcceptsReturn = true;
			this.txtDatabase.BackColor = System.Drawing.SystemColors.Window;
			this.txtDatabase.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtDatabase.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtDatabase.Location = new System.Drawing.Point(48, 257);
			this.txtDatabase.MaxLength = 0;
			this.txtDatabase.Name = "txtDatabase";
			this.txtDatabase.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtDatabase.Size = new System.Drawing.Size(305, 20);
			this.txtDatabase.TabIndex = 44;
			this.txtDatabase.Validating += new System.ComponentModel.CancelEventHandler(this.txtDatabase_Validating);
			// 
			// CmdBrowse
			// 
			this.CmdBrowse.BackColor = System.Drawing.SystemColors.Control;
			this.CmdBrowse.Cursor = System.Windows.Forms.Cursors.Default;
			this.CmdBrowse.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CmdBrowse.Location = new System.Drawing.Point(374, 253);
			this.CmdBrowse.Name = "CmdBrowse";
			this.CmdBrowse.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CmdBrowse.Size = new System.Drawing.Size(97, 29);
			this.CmdBrowse.TabIndex = 45;
			this.CmdBrowse.Tag = "2012";
			this.CmdBrowse.Text = "Browse...";
			this.CmdBrowse.UseVisualStyleBackColor = false;
			this.CmdBrowse.Click += new System.EventHandler(this.CmdBrowse_Click);
			// 
			// lblPassword
			// 
			this.lblPassword.BackColor = System.Drawing.SystemColors.Control;
			this.lblPassword.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPassword.Enabled = false;
			this.lblPassword.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPassword.Location = new System.Drawing.Point(48, 325);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPassword.Size = new System.Drawing.Size(91, 21);
			this.lblPassword.TabIndex = 51;
			this.lblPassword.Tag = "2016";
			this.lblPassword.Text = "Password:";
			// 
			// lblUserName
			// 
			this.lblUserName.BackColor = System.Drawing.SystemColors.Control;
			this.lblUserName.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblUserName.Enabled = false;
			this.lblUserName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblUserName.Location = new System.Drawing.Point(48, 292);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblUserName.Size = new System.Drawing.Size(91, 21);
			this.lblUserName.TabIndex = 50;
			this.lblUserName.Tag = "2015";
			this.lblUserName.Text = "User Name:";
			// 
			// lblDBPath
			// 
			this.lblDBPath.BackColor = System.Drawing.SystemColors.Control;
			this.lblDBPath.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblDBPath.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDBPath.Location = new System.Drawing.Point(48, 233);
			this.lblDBPath.Name = "lblDBPath";
			this.lblDBPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblDBPath.Size = new System.Drawing.Size(305, 18);
			this.lblDBPath.TabIndex = 49;
			this.lblDBPath.Tag = "2011";
			this.lblDBPath.Text = "Database Path or Connection String:";
			// 
			// _lblStep_1
			// 
			this._lblStep_1.BackColor = System.Drawing.Color.Transparent;
			this._lblStep_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblStep_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblStep_1.Location = new System.Drawing.Point(210, 29);
			this._lblStep_1.Name = "_lblStep_1";
			this._lblStep_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblStep_1.Size = new System.Drawing.Size(210, 131);
			this._lblStep_1.TabIndex = 48;
			this._lblStep_1.Tag = "2001";
			this._lblStep_1.Text = "Connect to the Repository database. Repositories are stored in DBMS databases (Mic" +
			"rosoft Access or SQL Server). Please provide the Repository.";
			// 
			// _imgStep_1
			// 
			this._imgStep_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._imgStep_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._imgStep_1.Image = ((System.Drawing.Image)(resources.GetObject("_imgStep_1.Image")));
			this._imgStep_1.Location = new System.Drawing.Point(48, 29);
			this._imgStep_1.Name = "_imgStep_1";
			this._imgStep_1.Size = new System.Drawing.Size(138, 133);
			this._imgStep_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this._imgStep_1.TabIndex = 54;
			this._imgStep_1.TabStop = false;
			// 
			// _fraStep_2
			// 
			this._fraStep_2.BackColor = System.Drawing.SystemColors.Control;
			this._fraStep_2.Controls.Add(this.lstUmlModels);
			this._fraStep_2.Controls.Add(this._lblProgress_0);
			this._fraStep_2.Controls.Add(this._lblProgressTitle_0);
			this._fraStep_2.Controls.Add(this._lblStep_3);
			this._fraStep_2.Controls.Add(this._imgStep_3);
			this._fraStep_2.Location = new System.Drawing.Point(4, 22);
			this._fraStep_2.Name = "_fraStep_2";
			this._fraStep_2.Padding = new System.Windows.Forms.Padding(3);
			this._fraStep_2.Size = new System.Drawing.Size(741, 498);
			this._fraStep_2.TabIndex = 1;
			this._fraStep_2.Text = "Select UML Model";
			// 
			// lstUmlModels
			// 
			this.lstUmlModels.BackColor = System.Drawing.SystemColors.Window;
			this.lstUmlModels.Cursor = System.Windows.Forms.Cursors.Default;
			this.lstUmlModels.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lstUmlModels.Location = new System.Drawing.Point(35, 104);
			this.lstUmlModels.Name = "lstUmlModels";
			this.lstUmlModels.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lstUmlModels.Size = new System.Drawing.Size(335, 160);
			this.lstUmlModels.Sorted = true;
			this.lstUmlModels.TabIndex = 27;
			this.lstUmlModels.DoubleClick += new System.EventHandler(this.lstUmlModels_DoubleClick);
			// 
			// _lblProgress_0
			// 
			this._lblProgress_0.BackColor = System.Drawing.SystemColors.Control;
			this._lblProgress_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._lblProgress_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblProgress_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblProgress_0.Location = new System.Drawing.Point(35, 360);
			this._lblProgress_0.Name = "_lblProgress_0";
			this._lblProgress_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblProgress_0.Size = new System.Drawing.Size(335, 22);
			this._lblProgress_0.TabIndex = 30;
			this._lblProgress_0.Visible = false;
			// 
			// _lblProgressTitle_0
			// 
			this._lblProgressTitle_0.BackColor = System.Drawing.SystemColors.Control;
			this._lblProgressTitle_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblProgressTitle_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblProgressTitle_0.Location = new System.Drawing.Point(35, 333);
			this._lblProgressTitle_0.Name = "_lblProgressTitle_0";
			this._lblProgressTitle_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblProgressTitle_0.Size = new System.Drawing.Size(214, 22);
			this._lblProgressTitle_0.TabIndex = 29;
			this._lblProgressTitle_0.Tag = "3004";
			this._lblProgressTitle_0.Text = "Loading Object...";
			this._lblProgressTitle_0.Visible = false;
			// 
			// _lblStep_3
			// 
			this._lblStep_3.BackColor = System.Drawing.SystemColors.Control;
			this._lblStep_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblStep_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblStep_3.Location = new System.Drawing.Point(32, 26);
			this._lblStep_3.Name = "_lblStep_3";
			this._lblStep_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblStep_3.Size = new System.Drawing.Size(335, 75);
			this._lblStep_3.TabIndex = 28;
			this._lblStep_3.Tag = "2005";
			this._lblStep_3.Text = "Select the object model. A Repository can contain several object models. For exam" +
			"ple, you may have one model for electric utilities and another model for land ba" +
			"se.";
			// 
			// _imgStep_3
			// 
			this._imgStep_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._imgStep_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._imgStep_3.Image = ((System.Drawing.Image)(resources.GetObject("_imgStep_3.Image")));
			this._imgStep_3.Location = new System.Drawing.Point(419, 26);
			this._imgStep_3.Name = "_imgStep_3";
			this._imgStep_3.Size = new System.Drawing.Size(138, 133);
			this._imgStep_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this._imgStep_3.TabIndex = 31;
			this._imgStep_3.TabStop = false;
			this._imgStep_3.Visible = false;
			// 
			// _fraStep_3
			// 
			this._fraStep_3.BackColor = System.Drawing.SystemColors.Control;
			this._fraStep_3.Controls.Add(this.lstTargetFDSs);
			this._fraStep_3.Controls.Add(this._lblProgressTitle_1);
			this._fraStep_3.Controls.Add(this._lblProgress_1);
			this._fraStep_3.Controls.Add(this._lblStep_6);
			this._fraStep_3.Location = new System.Drawing.Point(4, 22);
			this._fraStep_3.Name = "_fraStep_3";
			this._fraStep_3.Size = new System.Drawing.Size(741, 498);
			this._fraStep_3.TabIndex = 2;
			this._fraStep_3.Text = "Select Feature Dataset";
			// 
			// lstTargetFDSs
			// 
			this.lstTargetFDSs.BackColor = System.Drawing.SystemColors.Window;
			this.lstTargetFDSs.Cursor = System.Windows.Forms.Cursors.Default;
			this.lstTargetFDSs.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lstTargetFDSs.Location = new System.Drawing.Point(83, 171);
			this.lstTargetFDSs.Name = "lstTargetFDSs";
			this.lstTargetFDSs.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lstTargetFDSs.Size = new System.Drawing.Size(335, 134);
			this.lstTargetFDSs.TabIndex = 34;
			this.lstTargetFDSs.DoubleClick += new System.EventHandler(this.lstTargetFDSs_DoubleClick);
			// 
			// _lblProgressTitle_1
			// 
			this._lblProgressTitle_1.BackColor = System.Drawing.SystemColors.Control;
			this._lblProgressTitle_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblProgressTitle_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblProgressTitle_1.Location = new System.Drawing.Point(83, 330);
			this._lblProgressTitle_1.Name = "_lblProgressTitle_1";
			this._lblProgressTitle_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblProgressTitle_1.Size = new System.Drawing.Size(214, 22);
			this._lblProgressTitle_1.TabIndex = 36;
			this._lblProgressTitle_1.Tag = "3004";
			this._lblProgressTitle_1.Text = "Loading Object...";
			this._lblProgressTitle_1.Visible = false;
			// 
			// _lblProgress_1
			// 
			this._lblProgress_1.BackColor = System.Drawing.SystemColors.Control;
			this._lblProgress_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._lblProgress_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblProgress_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblProgress_1.Location = new System.Drawing.Point(83, 357);
			this._lblProgress_1.Name = "_lblProgress_1";
			this._lblProgress_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblProgress_1.Size = new System.Drawing.Size(335, 22);
			this._lblProgress_1.TabIndex = 35;
			this._lblProgress_1.Visible = false;
			// 
			// _lblStep_6
			// 
			this._lblStep_6.BackColor = System.Drawing.SystemColors.Control;
			this._lblStep_6.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblStep_6.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblStep_6.Location = new System.Drawing.Point(83, 43);
			this._lblStep_6.Name = "_lblStep_6";
			this._lblStep_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblStep_6.Size = new System.Drawing.Size(335, 119);
			this._lblStep_6.TabIndex = 33;
			this._lblStep_6.Tag = "2006";
			this._lblStep_6.Text = resources.GetString("_lblStep_6.Text");
			// 
			// _fraStep_4
			// 
			this._fraStep_4.BackColor = System.Drawing.SystemColors.Control;
			this._fraStep_4.Controls.Add(this._optDBSpecificParms_1);
			this._fraStep_4.Controls.Add(this._optDBSpecificParms_0);
			this._fraStep_4.Controls.Add(this._lblProgress_2);
			this._fraStep_4.Controls.Add(this._lblProgressTitle_2);
			this._fraStep_4.Controls.Add(this._lblStep_7);
			this._fraStep_4.Location = new System.Drawing.Point(4, 22);
			this._fraStep_4.Name = "_fraStep_4";
			this._fraStep_4.Size = new System.Drawing.Size(741, 498);
			this._fraStep_4.TabIndex = 3;
			this._fraStep_4.Text = "Use FDS Table Stored Params";
			// 
			// _optDBSpecificParms_1
			// 
			this._optDBSpecificParms_1.BackColor = System.Drawing.SystemColors.Control;
			this._optDBSpecificParms_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._optDBSpecificParms_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optDBSpecificParms_1.Location = new System.Drawing.Point(103, 105);
			this._optDBSpecificParms_1.Name = "_optDBSpecificParms_1";
			this._optDBSpecificParms_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._optDBSpecificParms_1.Size = new System.Drawing.Size(309, 21);
			this._optDBSpecificParms_1.TabIndex = 43;
			this._optDBSpecificParms_1.Tag = "2022";
			this._optDBSpecificParms_1.Text = "Use default values.";
			this._optDBSpecificParms_1.UseVisualStyleBackColor = false;
			// 
			// _optDBSpecificParms_0
			// 
			this._optDBSpecificParms_0.BackColor = System.Drawing.SystemColors.Control;
			this._optDBSpecificParms_0.Checked = true;
			this._optDBSpecificParms_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._optDBSpecificParms_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._optDBSpecificParms_0.Location = new System.Drawing.Point(103, 132);
			this._optDBSpecificParms_0.Name = "_optDBSpecificParms_0";
			this._optDBSpecificParms_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._optDBSpecificParms_0.Size = new System.Drawing.Size(309, 21);
			this._optDBSpecificParms_0.TabIndex = 42;
			this._optDBSpecificParms_0.TabStop = true;
			this._optDBSpecificParms_0.Tag = "2021";
			this._optDBSpecificParms_0.Text = "Use values from previous run.";
			this._optDBSpecificParms_0.UseVisualStyleBackColor = false;
			// 
			// _lblProgress_2
			// 
			this._lblProgress_2.BackColor = System.Drawing.SystemColors.Control;
			this._lblProgress_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._lblProgress_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblProgress_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblProgress_2.Location = new System.Drawing.Point(77, 231);
			this._lblProgress_2.Name = "_lblProgress_2";
			this._lblProgress_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblProgress_2.Size = new System.Drawing.Size(335, 22);
			this._lblProgress_2.TabIndex = 45;
			this._lblProgress_2.Visible = false;
			// 
			// _lblProgressTitle_2
			// 
			this._lblProgressTitle_2.BackColor = System.Drawing.SystemColors.Control;
			this._lblProgressTitle_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblProgressTitle_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblProgressTitle_2.Location = new System.Drawing.Point(77, 204);
			this._lblProgressTitle_2.Name = "_lblProgressTitle_2";
			this._lblProgressTitle_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblProgressTitle_2.Size = new System.Drawing.Size(214, 22);
			this._lblProgressTitle_2.TabIndex = 44;
			this._lblProgressTitle_2.Tag = "3004";
			this._lblProgressTitle_2.Text = "Loading Object...";
			this._lblProgressTitle_2.Visible = false;
			// 
			// _lblStep_7
			// 
			this._lblStep_7.BackColor = System.Drawing.SystemColors.Control;
			this._lblStep_7.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblStep_7.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblStep_7.Location = new System.Drawing.Point(77, 40);
			this._lblStep_7.Name = "_lblStep_7";
			this._lblStep_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblStep_7.Size = new System.Drawing.Size(325, 55);
			this._lblStep_7.TabIndex = 41;
			this._lblStep_7.Tag = "2020";
			this._lblStep_7.Text = "From the previous run, this model has stored values for spatial references, grid " +
			"sizes and configuration keywords. \r\nYou can:";
			// 
			// _fraStep_5
			// 
			this._fraStep_5.BackColor = System.Drawing.SystemColors.Control;
			this._fraStep_5.Controls.Add(this.cmdObjProps);
			this._fraStep_5.Controls.Add(this.tvwComObjects);
			this._fraStep_5.Controls.Add(this._lblStep_4);
			this._fraStep_5.Location = new System.Drawing.Point(4, 22);
			this._fraStep_5.Name = "_fraStep_5";
			this._fraStep_5.Size = new System.Drawing.Size(741, 498);
			this._fraStep_5.TabIndex = 4;
			this._fraStep_5.Text = "Select GeoObjects to Create";
			// 
			// cmdObjProps
			// 
			this.cmdObjProps.BackColor = System.Drawing.SystemColors.Control;
			this.cmdObjProps.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdObjProps.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdObjProps.Location = new System.Drawing.Point(341, 428);
			this.cmdObjProps.Name = "cmdObjProps";
			this.cmdObjProps.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdObjProps.Size = new System.Drawing.Size(137, 34);
			this.cmdObjProps.TabIndex = 24;
			this.cmdObjProps.Tag = "2510";
			this.cmdObjProps.Text = "Properties...";
			this.cmdObjProps.UseVisualStyleBackColor = false;
			this.cmdObjProps.Click += new System.EventHandler(this.cmdObjProps_Click);
			// 
			// tvwComObjects
			// 
			this.tvwComObjects.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvwComObjects.HideSelection = false;
			this.tvwComObjects.ImageIndex = 0;
			this.tvwComObjects.ImageList = this.imageList;
			this.tvwComObjects.Indent = 12;
			this.tvwComObjects.Location = new System.Drawing.Point(27, 56);
			this.tvwComObjects.Name = "tvwComObjects";
			this.tvwComObjects.SelectedImageIndex = 0;
			this.tvwComObjects.ShowLines = false;
			this.tvwComObjects.Size = new System.Drawing.Size(451, 364);
			this.tvwComObjects.Sorted = true;
			this.tvwComObjects.TabIndex = 23;
			this.tvwComObjects.DoubleClick += new System.EventHandler(this.tvwComObjects_DoubleClick);
			this.tvwComObjects.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwComObjects_NodeClick);
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Cyan;
			this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "");
			this.imageList.Images.SetKeyName(2, "");
			this.imageList.Images.SetKeyName(3, "");
			this.imageList.Images.SetKeyName(4, "");
			this.imageList.Images.SetKeyName(5, "");
			this.imageList.Images.SetKeyName(6, "");
			this.imageList.Images.SetKeyName(7, "");
			this.imageList.Images.SetKeyName(8, "");
			this.imageList.Images.SetKeyName(9, "");
			this.imageList.Images.SetKeyName(10, "");
			this.imageList.Images.SetKeyName(11, "");
			this.imageList.Images.SetKeyName(12, "");
			this.imageList.Images.SetKeyName(13, "");
			this.imageList.Images.SetKeyName(14, "");
			this.imageList.Images.SetKeyName(15, "");
			this.imageList.Images.SetKeyName(16, "");
			this.imageList.Images.SetKeyName(17, "");
			this.imageList.Images.SetKeyName(18, "");
			// 
			// _lblStep_4
			// 
			this._lblStep_4.BackColor = System.Drawing.SystemColors.Control;
			this._lblStep_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblStep_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblStep_4.Location = new System.Drawing.Point(27, 25);
			this._lblStep_4.Name = "_lblStep_4";
			this._lblStep_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblStep_4.Size = new System.Drawing.Size(264, 26);
			this._lblStep_4.TabIndex = 25;
			this._lblStep_4.Tag = "2007";
			this._lblStep_4.Text = "Select the feature datasets to create.";
			// 
			// _fraStep_6
			// 
			this._fraStep_6.BackColor = System.Drawing.SystemColors.Control;
			this._fraStep_6.Controls.Add(this.rtbSummary);
			this._fraStep_6.Controls.Add(this._lblStep_5);
			this._fraStep_6.Location = new System.Drawing.Point(4, 22);
			this._fraStep_6.Name = "_fraStep_6";
			this._fraStep_6.Size = new System.Drawing.Size(741, 498);
			this._fraStep_6.TabIndex = 5;
			this._fraStep_6.Text = "Summary";
			// 
			// rtbSummary
			// 
			this.rtbSummary.BackColor = System.Drawing.SystemColors.Control;
			this.rtbSummary.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rtbSummary.Location = new System.Drawing.Point(30, 44);
			this.rtbSummary.Name = "rtbSummary";
			this.rtbSummary.ReadOnly = true;
			this.rtbSummary.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.rtbSummary.Size = new System.Drawing.Size(441, 401);
			this.rtbSummary.TabIndex = 35;
			this.rtbSummary.Text = "";
			// 
			// _lblStep_5
			// 
			this._lblStep_5.BackColor = System.Drawing.Color.Transparent;
			this._lblStep_5.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblStep_5.ForeColor = System.Drawing.SystemColors.WindowText;
			this._lblStep_5.Location = new System.Drawing.Point(30, 14);
			this._lblStep_5.Name = "_lblStep_5";
			this._lblStep_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblStep_5.Size = new System.Drawing.Size(264, 17);
			this._lblStep_5.TabIndex = 36;
			this._lblStep_5.Tag = "2010";
			this._lblStep_5.Text = "Summary:";
			// 
			// WizardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(590, 538);
			this.Controls.Add(this.picNav);
			this.Controls.Add(this.WizardTabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WizardForm";
			this.ShowInTaskbar = false;
			this.Tag = "10";
			this.Text = "Schema Wizard";
			this.Load += new System.EventHandler(this.frmWizard_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmWizard_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WizardForm_FormClosing);
			this.picNav.ResumeLayout(false);
			this.WizardTabControl.ResumeLayout(false);
			this._fraStep_0.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._imgStep_0)).EndInit();
			this._fraStep_1.ResumeLayout(false);
			this._fraStep_1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._imgStep_1)).EndInit();
			this._fraStep_2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._imgStep_3)).EndInit();
			this._fraStep_3.ResumeLayout(false);
			this._fraStep_4.ResumeLayout(false);
			this._fraStep_5.ResumeLayout(false);
			this._fraStep_6.ResumeLayout(false);
			this.ResumeLayout(false);

		}

	}
}
