namespace ESRI.Production.Reviewer.Desktop
{
    partial class ReviewerSessionManagerDialog
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReviewerSessionManagerDialog));
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance195 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance196 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance198 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance199 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance204 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabsSessionProps = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.grpVersion = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbVersion = new System.Windows.Forms.ComboBox();
            this.grpSession = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnNewSession = new System.Windows.Forms.Button();
            this.cmbSessionID = new System.Windows.Forms.ComboBox();
            this.txtSessionName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.grpReviewerWorkspace = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnChangeWorkspace = new System.Windows.Forms.Button();
            this.lblWorkspaceName = new System.Windows.Forms.Label();
            this.grpUserName = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.tabReviewMethods = new System.Windows.Forms.TabPage();
            this.groupDuplicateChk = new Infragistics.Win.Misc.UltraGroupBox();
            this.radbtnduplicatesession = new System.Windows.Forms.RadioButton();
            this.radbtnduplicate = new System.Windows.Forms.RadioButton();
            this.radbtnnoduplicate = new System.Windows.Forms.RadioButton();
            this.grpChooseWriter = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTableWriters = new System.Windows.Forms.ComboBox();
            this.btnOpenRevTableProps = new System.Windows.Forms.Button();
            this.grpBatchJobs = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkNoErrorGeometry = new System.Windows.Forms.CheckBox();
            this.chkContinueOnCheckFails = new System.Windows.Forms.CheckBox();
            this.chkContinueOnDefaultError = new System.Windows.Forms.CheckBox();
            this.tabDefaultChecks = new System.Windows.Forms.TabPage();
            this.grpDefaultChecks = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridDefaultChecks = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabDatabaseProperties = new System.Windows.Forms.TabPage();
            this.grpUserDefFields = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnAddNewUserDefinedField = new System.Windows.Forms.Button();
            this.gridUserDefFields = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grpDatabasePropWS = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnChangeAdminWS = new System.Windows.Forms.Button();
            this.lblAdminWSName = new System.Windows.Forms.Label();
            this.tabDescriptions = new System.Windows.Forms.TabPage();
            this.grpDescriptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblString = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbDescType = new System.Windows.Forms.ComboBox();
            this.gridDescriptions = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnApply = new System.Windows.Forms.Button();
            this.chkAdvancedFeatures = new System.Windows.Forms.CheckBox();
            this.chkStartStopSession = new System.Windows.Forms.CheckBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuDelete = new System.Windows.Forms.ContextMenu();
            this.menuItemDel = new System.Windows.Forms.MenuItem();
            this.tabsSessionProps.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVersion)).BeginInit();
            this.grpVersion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSession)).BeginInit();
            this.grpSession.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpReviewerWorkspace)).BeginInit();
            this.grpReviewerWorkspace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpUserName)).BeginInit();
            this.grpUserName.SuspendLayout();
            this.tabReviewMethods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDuplicateChk)).BeginInit();
            this.groupDuplicateChk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpChooseWriter)).BeginInit();
            this.grpChooseWriter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpBatchJobs)).BeginInit();
            this.grpBatchJobs.SuspendLayout();
            this.tabDefaultChecks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDefaultChecks)).BeginInit();
            this.grpDefaultChecks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDefaultChecks)).BeginInit();
            this.tabDatabaseProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpUserDefFields)).BeginInit();
            this.grpUserDefFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserDefFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDatabasePropWS)).BeginInit();
            this.grpDatabasePropWS.SuspendLayout();
            this.tabDescriptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDescriptions)).BeginInit();
            this.grpDescriptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDescriptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabsSessionProps
            // 
            this.tabsSessionProps.Controls.Add(this.tabGeneral);
            this.tabsSessionProps.Controls.Add(this.tabReviewMethods);
            this.tabsSessionProps.Controls.Add(this.tabDefaultChecks);
            this.tabsSessionProps.Controls.Add(this.tabDatabaseProperties);
            this.tabsSessionProps.Controls.Add(this.tabDescriptions);
            resources.ApplyResources(this.tabsSessionProps, "tabsSessionProps");
            this.tabsSessionProps.Name = "tabsSessionProps";
            this.tabsSessionProps.SelectedIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.grpVersion);
            this.tabGeneral.Controls.Add(this.grpSession);
            this.tabGeneral.Controls.Add(this.grpReviewerWorkspace);
            this.tabGeneral.Controls.Add(this.grpUserName);
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.Name = "tabGeneral";
            // 
            // grpVersion
            // 
            this.grpVersion.Controls.Add(this.cmbVersion);
            resources.ApplyResources(this.grpVersion, "grpVersion");
            this.grpVersion.Name = "grpVersion";
            // 
            // cmbVersion
            // 
            this.cmbVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbVersion, "cmbVersion");
            this.cmbVersion.Name = "cmbVersion";
            // 
            // grpSession
            // 
            this.grpSession.Controls.Add(this.btnNewSession);
            this.grpSession.Controls.Add(this.cmbSessionID);
            this.grpSession.Controls.Add(this.txtSessionName);
            this.grpSession.Controls.Add(this.lblName);
            this.grpSession.Controls.Add(this.lblID);
            resources.ApplyResources(this.grpSession, "grpSession");
            this.grpSession.Name = "grpSession";
            // 
            // btnNewSession
            // 
            resources.ApplyResources(this.btnNewSession, "btnNewSession");
            this.btnNewSession.Name = "btnNewSession";
            this.btnNewSession.Click += new System.EventHandler(this.btnNewSession_Click);
            // 
            // cmbSessionID
            // 
            this.cmbSessionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSessionID, "cmbSessionID");
            this.cmbSessionID.Name = "cmbSessionID";
            this.cmbSessionID.SelectedIndexChanged += new System.EventHandler(this.cmbSessionID_SelectedIndexChanged);
            // 
            // txtSessionName
            // 
            resources.ApplyResources(this.txtSessionName, "txtSessionName");
            this.txtSessionName.Name = "txtSessionName";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblID
            // 
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.Name = "lblID";
            // 
            // grpReviewerWorkspace
            // 
            this.grpReviewerWorkspace.Controls.Add(this.btnChangeWorkspace);
            this.grpReviewerWorkspace.Controls.Add(this.lblWorkspaceName);
            resources.ApplyResources(this.grpReviewerWorkspace, "grpReviewerWorkspace");
            this.grpReviewerWorkspace.Name = "grpReviewerWorkspace";
            // 
            // btnChangeWorkspace
            // 
            resources.ApplyResources(this.btnChangeWorkspace, "btnChangeWorkspace");
            this.btnChangeWorkspace.Name = "btnChangeWorkspace";
            this.btnChangeWorkspace.Click += new System.EventHandler(this.btnChangeWorkspace_Click);
            // 
            // lblWorkspaceName
            // 
            this.lblWorkspaceName.AutoEllipsis = true;
            resources.ApplyResources(this.lblWorkspaceName, "lblWorkspaceName");
            this.lblWorkspaceName.Name = "lblWorkspaceName";
            this.lblWorkspaceName.TextChanged += new System.EventHandler(this.lblWorkspaceName_TextChanged);
            // 
            // grpUserName
            // 
            this.grpUserName.Controls.Add(this.txtUserName);
            resources.ApplyResources(this.grpUserName, "grpUserName");
            this.grpUserName.Name = "grpUserName";
            // 
            // txtUserName
            // 
            resources.ApplyResources(this.txtUserName, "txtUserName");
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ReadOnly = true;
            // 
            // tabReviewMethods
            // 
            this.tabReviewMethods.Controls.Add(this.groupDuplicateChk);
            this.tabReviewMethods.Controls.Add(this.grpChooseWriter);
            this.tabReviewMethods.Controls.Add(this.btnOpenRevTableProps);
            this.tabReviewMethods.Controls.Add(this.grpBatchJobs);
            resources.ApplyResources(this.tabReviewMethods, "tabReviewMethods");
            this.tabReviewMethods.Name = "tabReviewMethods";
            // 
            // groupDuplicateChk
            // 
            this.groupDuplicateChk.Controls.Add(this.radbtnduplicatesession);
            this.groupDuplicateChk.Controls.Add(this.radbtnduplicate);
            this.groupDuplicateChk.Controls.Add(this.radbtnnoduplicate);
            resources.ApplyResources(this.groupDuplicateChk, "groupDuplicateChk");
            this.groupDuplicateChk.Name = "groupDuplicateChk";
            // 
            // radbtnduplicatesession
            // 
            resources.ApplyResources(this.radbtnduplicatesession, "radbtnduplicatesession");
            this.radbtnduplicatesession.Name = "radbtnduplicatesession";
            this.radbtnduplicatesession.TabStop = true;
            this.radbtnduplicatesession.UseVisualStyleBackColor = true;
            this.radbtnduplicatesession.CheckedChanged += new System.EventHandler(this.radbtnduplicatesession_CheckedChanged);
            // 
            // radbtnduplicate
            // 
            resources.ApplyResources(this.radbtnduplicate, "radbtnduplicate");
            this.radbtnduplicate.Name = "radbtnduplicate";
            this.radbtnduplicate.UseVisualStyleBackColor = true;
            this.radbtnduplicate.CheckedChanged += new System.EventHandler(this.radbtnduplicate_CheckedChanged);
            // 
            // radbtnnoduplicate
            // 
            resources.ApplyResources(this.radbtnnoduplicate, "radbtnnoduplicate");
            this.radbtnnoduplicate.Name = "radbtnnoduplicate";
            this.radbtnnoduplicate.UseVisualStyleBackColor = true;
            this.radbtnnoduplicate.CheckedChanged += new System.EventHandler(this.radbtnnoduplicate_CheckedChanged);
            // 
            // grpChooseWriter
            // 
            this.grpChooseWriter.Controls.Add(this.cmbTableWriters);
            resources.ApplyResources(this.grpChooseWriter, "grpChooseWriter");
            this.grpChooseWriter.Name = "grpChooseWriter";
            // 
            // cmbTableWriters
            // 
            resources.ApplyResources(this.cmbTableWriters, "cmbTableWriters");
            this.cmbTableWriters.Name = "cmbTableWriters";
            // 
            // btnOpenRevTableProps
            // 
            resources.ApplyResources(this.btnOpenRevTableProps, "btnOpenRevTableProps");
            this.btnOpenRevTableProps.Name = "btnOpenRevTableProps";
            this.btnOpenRevTableProps.Click += new System.EventHandler(this.btnOpenRevTableProps_Click);
            // 
            // grpBatchJobs
            // 
            this.grpBatchJobs.Controls.Add(this.chkNoErrorGeometry);
            this.grpBatchJobs.Controls.Add(this.chkContinueOnCheckFails);
            this.grpBatchJobs.Controls.Add(this.chkContinueOnDefaultError);
            resources.ApplyResources(this.grpBatchJobs, "grpBatchJobs");
            this.grpBatchJobs.Name = "grpBatchJobs";
            // 
            // chkNoErrorGeometry
            // 
            resources.ApplyResources(this.chkNoErrorGeometry, "chkNoErrorGeometry");
            this.chkNoErrorGeometry.Name = "chkNoErrorGeometry";
            this.chkNoErrorGeometry.CheckedChanged += new System.EventHandler(this.chkNoErrorGeometry_CheckedChanged);
            // 
            // chkContinueOnCheckFails
            // 
            resources.ApplyResources(this.chkContinueOnCheckFails, "chkContinueOnCheckFails");
            this.chkContinueOnCheckFails.Name = "chkContinueOnCheckFails";
            this.chkContinueOnCheckFails.CheckedChanged += new System.EventHandler(this.chkContinueOnCheckFails_CheckedChanged);
            // 
            // chkContinueOnDefaultError
            // 
            resources.ApplyResources(this.chkContinueOnDefaultError, "chkContinueOnDefaultError");
            this.chkContinueOnDefaultError.Name = "chkContinueOnDefaultError";
            this.chkContinueOnDefaultError.CheckedChanged += new System.EventHandler(this.chkContinueOnDefaultError_CheckedChanged);
            // 
            // tabDefaultChecks
            // 
            this.tabDefaultChecks.Controls.Add(this.grpDefaultChecks);
            resources.ApplyResources(this.tabDefaultChecks, "tabDefaultChecks");
            this.tabDefaultChecks.Name = "tabDefaultChecks";
            // 
            // grpDefaultChecks
            // 
            this.grpDefaultChecks.Controls.Add(this.gridDefaultChecks);
            resources.ApplyResources(this.grpDefaultChecks, "grpDefaultChecks");
            this.grpDefaultChecks.Name = "grpDefaultChecks";
            // 
            // gridDefaultChecks
            // 
            this.gridDefaultChecks.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridDefaultChecks_AfterCellUpdate);
            appearance125.BackColor = System.Drawing.SystemColors.Window;
            appearance125.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridDefaultChecks.DisplayLayout.Appearance = appearance125;
            this.gridDefaultChecks.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gridDefaultChecks.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridDefaultChecks.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance126.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance126.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance126.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance126.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDefaultChecks.DisplayLayout.GroupByBox.Appearance = appearance126;
            appearance127.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDefaultChecks.DisplayLayout.GroupByBox.BandLabelAppearance = appearance127;
            this.gridDefaultChecks.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridDefaultChecks.DisplayLayout.GroupByBox.Hidden = true;
            appearance128.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance128.BackColor2 = System.Drawing.SystemColors.Control;
            appearance128.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance128.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDefaultChecks.DisplayLayout.GroupByBox.PromptAppearance = appearance128;
            this.gridDefaultChecks.DisplayLayout.MaxColScrollRegions = 1;
            this.gridDefaultChecks.DisplayLayout.MaxRowScrollRegions = 1;
            appearance129.BackColor = System.Drawing.SystemColors.Window;
            appearance129.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridDefaultChecks.DisplayLayout.Override.ActiveCellAppearance = appearance129;
            appearance130.BackColor = System.Drawing.SystemColors.Highlight;
            appearance130.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridDefaultChecks.DisplayLayout.Override.ActiveRowAppearance = appearance130;
            this.gridDefaultChecks.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridDefaultChecks.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance131.BackColor = System.Drawing.SystemColors.Window;
            this.gridDefaultChecks.DisplayLayout.Override.CardAreaAppearance = appearance131;
            appearance132.BorderColor = System.Drawing.Color.Silver;
            appearance132.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridDefaultChecks.DisplayLayout.Override.CellAppearance = appearance132;
            this.gridDefaultChecks.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridDefaultChecks.DisplayLayout.Override.CellPadding = 0;
            appearance133.BackColor = System.Drawing.SystemColors.Control;
            appearance133.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance133.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance133.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance133.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDefaultChecks.DisplayLayout.Override.GroupByRowAppearance = appearance133;
            resources.ApplyResources(appearance134, "appearance10");
            appearance134.ForceApplyResources = "";
            this.gridDefaultChecks.DisplayLayout.Override.HeaderAppearance = appearance134;
            this.gridDefaultChecks.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridDefaultChecks.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance135.BackColor = System.Drawing.SystemColors.Window;
            appearance135.BorderColor = System.Drawing.Color.Silver;
            this.gridDefaultChecks.DisplayLayout.Override.RowAppearance = appearance135;
            this.gridDefaultChecks.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance136.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridDefaultChecks.DisplayLayout.Override.TemplateAddRowAppearance = appearance136;
            this.gridDefaultChecks.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridDefaultChecks.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridDefaultChecks, "gridDefaultChecks");
            this.gridDefaultChecks.Name = "gridDefaultChecks";
            // 
            // tabDatabaseProperties
            // 
            this.tabDatabaseProperties.Controls.Add(this.grpUserDefFields);
            this.tabDatabaseProperties.Controls.Add(this.grpDatabasePropWS);
            resources.ApplyResources(this.tabDatabaseProperties, "tabDatabaseProperties");
            this.tabDatabaseProperties.Name = "tabDatabaseProperties";
            // 
            // grpUserDefFields
            // 
            this.grpUserDefFields.Controls.Add(this.btnAddNewUserDefinedField);
            this.grpUserDefFields.Controls.Add(this.gridUserDefFields);
            resources.ApplyResources(this.grpUserDefFields, "grpUserDefFields");
            this.grpUserDefFields.Name = "grpUserDefFields";
            // 
            // btnAddNewUserDefinedField
            // 
            resources.ApplyResources(this.btnAddNewUserDefinedField, "btnAddNewUserDefinedField");
            this.btnAddNewUserDefinedField.Name = "btnAddNewUserDefinedField";
            this.btnAddNewUserDefinedField.UseVisualStyleBackColor = true;
            this.btnAddNewUserDefinedField.Click += new System.EventHandler(this.btnAddNewUserDefinedField_Click);
            // 
            // gridUserDefFields
            // 
            this.gridUserDefFields.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridUserDefFields_AfterRowUpdate);
            appearance193.BackColor = System.Drawing.SystemColors.Window;
            appearance193.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridUserDefFields.DisplayLayout.Appearance = appearance193;
            this.gridUserDefFields.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridUserDefFields.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridUserDefFields.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance194.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance194.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance194.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance194.BorderColor = System.Drawing.SystemColors.Window;
            this.gridUserDefFields.DisplayLayout.GroupByBox.Appearance = appearance194;
            appearance195.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridUserDefFields.DisplayLayout.GroupByBox.BandLabelAppearance = appearance195;
            this.gridUserDefFields.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridUserDefFields.DisplayLayout.GroupByBox.Hidden = true;
            appearance196.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance196.BackColor2 = System.Drawing.SystemColors.Control;
            appearance196.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance196.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridUserDefFields.DisplayLayout.GroupByBox.PromptAppearance = appearance196;
            this.gridUserDefFields.DisplayLayout.MaxColScrollRegions = 1;
            this.gridUserDefFields.DisplayLayout.MaxRowScrollRegions = 1;
            appearance197.BackColor = System.Drawing.SystemColors.Window;
            appearance197.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridUserDefFields.DisplayLayout.Override.ActiveCellAppearance = appearance197;
            appearance198.BackColor = System.Drawing.SystemColors.Highlight;
            appearance198.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridUserDefFields.DisplayLayout.Override.ActiveRowAppearance = appearance198;
            this.gridUserDefFields.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridUserDefFields.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridUserDefFields.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridUserDefFields.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridUserDefFields.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance199.BackColor = System.Drawing.SystemColors.Window;
            this.gridUserDefFields.DisplayLayout.Override.CardAreaAppearance = appearance199;
            appearance200.BorderColor = System.Drawing.Color.Silver;
            appearance200.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridUserDefFields.DisplayLayout.Override.CellAppearance = appearance200;
            this.gridUserDefFields.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridUserDefFields.DisplayLayout.Override.CellPadding = 0;
            appearance201.BackColor = System.Drawing.SystemColors.Control;
            appearance201.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance201.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance201.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance201.BorderColor = System.Drawing.SystemColors.Window;
            this.gridUserDefFields.DisplayLayout.Override.GroupByRowAppearance = appearance201;
            resources.ApplyResources(appearance202, "appearance22");
            appearance202.ForceApplyResources = "";
            this.gridUserDefFields.DisplayLayout.Override.HeaderAppearance = appearance202;
            this.gridUserDefFields.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridUserDefFields.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance203.BackColor = System.Drawing.SystemColors.Window;
            appearance203.BorderColor = System.Drawing.Color.Silver;
            this.gridUserDefFields.DisplayLayout.Override.RowAppearance = appearance203;
            this.gridUserDefFields.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridUserDefFields.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridUserDefFields.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridUserDefFields.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance204.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridUserDefFields.DisplayLayout.Override.TemplateAddRowAppearance = appearance204;
            this.gridUserDefFields.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridUserDefFields.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridUserDefFields, "gridUserDefFields");
            this.gridUserDefFields.Name = "gridUserDefFields";
            // 
            // grpDatabasePropWS
            // 
            this.grpDatabasePropWS.Controls.Add(this.btnChangeAdminWS);
            this.grpDatabasePropWS.Controls.Add(this.lblAdminWSName);
            resources.ApplyResources(this.grpDatabasePropWS, "grpDatabasePropWS");
            this.grpDatabasePropWS.Name = "grpDatabasePropWS";
            // 
            // btnChangeAdminWS
            // 
            resources.ApplyResources(this.btnChangeAdminWS, "btnChangeAdminWS");
            this.btnChangeAdminWS.Name = "btnChangeAdminWS";
            this.btnChangeAdminWS.Click += new System.EventHandler(this.btnChangeAdminWS_Click);
            // 
            // lblAdminWSName
            // 
            resources.ApplyResources(this.lblAdminWSName, "lblAdminWSName");
            this.lblAdminWSName.Name = "lblAdminWSName";
            // 
            // tabDescriptions
            // 
            this.tabDescriptions.Controls.Add(this.grpDescriptions);
            resources.ApplyResources(this.tabDescriptions, "tabDescriptions");
            this.tabDescriptions.Name = "tabDescriptions";
            this.tabDescriptions.UseVisualStyleBackColor = true;
            // 
            // grpDescriptions
            // 
            this.grpDescriptions.Controls.Add(this.lblString);
            this.grpDescriptions.Controls.Add(this.lblType);
            this.grpDescriptions.Controls.Add(this.cmbDescType);
            this.grpDescriptions.Controls.Add(this.gridDescriptions);
            resources.ApplyResources(this.grpDescriptions, "grpDescriptions");
            this.grpDescriptions.Name = "grpDescriptions";
            // 
            // lblString
            // 
            resources.ApplyResources(this.lblString, "lblString");
            this.lblString.Name = "lblString";
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // cmbDescType
            // 
            this.cmbDescType.AllowDrop = true;
            this.cmbDescType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDescType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDescType, "cmbDescType");
            this.cmbDescType.Name = "cmbDescType";
            this.cmbDescType.SelectedIndexChanged += new System.EventHandler(this.cmbDescType_SelectedIndexChanged_1);
            // 
            // gridDescriptions
            // 
            this.gridDescriptions.AfterRowsDeleted += new System.EventHandler(this.gridDescriptions_AfterRowsDeleted);
            this.gridDescriptions.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridDescriptions_AfterRowInsert);
            this.gridDescriptions.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridDescriptions_AfterRowUpdate);
            this.gridDescriptions.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.gridDescriptions_BeforeRowsDeleted);
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            appearance63.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridDescriptions.DisplayLayout.Appearance = appearance63;
            this.gridDescriptions.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridDescriptions.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridDescriptions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance64.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance64.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance64.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDescriptions.DisplayLayout.GroupByBox.Appearance = appearance64;
            appearance65.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDescriptions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance65;
            this.gridDescriptions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridDescriptions.DisplayLayout.GroupByBox.Hidden = true;
            appearance66.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance66.BackColor2 = System.Drawing.SystemColors.Control;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance66.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDescriptions.DisplayLayout.GroupByBox.PromptAppearance = appearance66;
            this.gridDescriptions.DisplayLayout.MaxColScrollRegions = 1;
            this.gridDescriptions.DisplayLayout.MaxRowScrollRegions = 1;
            appearance67.BackColor = System.Drawing.SystemColors.Window;
            appearance67.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridDescriptions.DisplayLayout.Override.ActiveCellAppearance = appearance67;
            appearance68.BackColor = System.Drawing.SystemColors.Highlight;
            appearance68.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridDescriptions.DisplayLayout.Override.ActiveRowAppearance = appearance68;
            this.gridDescriptions.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.gridDescriptions.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridDescriptions.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridDescriptions.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridDescriptions.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            this.gridDescriptions.DisplayLayout.Override.CardAreaAppearance = appearance69;
            appearance70.BorderColor = System.Drawing.Color.Silver;
            appearance70.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridDescriptions.DisplayLayout.Override.CellAppearance = appearance70;
            this.gridDescriptions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridDescriptions.DisplayLayout.Override.CellPadding = 0;
            appearance71.BackColor = System.Drawing.SystemColors.Control;
            appearance71.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance71.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance71.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDescriptions.DisplayLayout.Override.GroupByRowAppearance = appearance71;
            resources.ApplyResources(appearance72, "appearance34");
            appearance72.ForceApplyResources = "";
            this.gridDescriptions.DisplayLayout.Override.HeaderAppearance = appearance72;
            this.gridDescriptions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridDescriptions.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance73.BackColor = System.Drawing.SystemColors.Window;
            appearance73.BorderColor = System.Drawing.Color.Silver;
            this.gridDescriptions.DisplayLayout.Override.RowAppearance = appearance73;
            this.gridDescriptions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance74.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridDescriptions.DisplayLayout.Override.TemplateAddRowAppearance = appearance74;
            this.gridDescriptions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridDescriptions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridDescriptions, "gridDescriptions");
            this.gridDescriptions.Name = "gridDescriptions";
            this.gridDescriptions.Click += new System.EventHandler(this.gridDescriptions_Click);
            this.gridDescriptions.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridDescriptions_MouseClick);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // chkAdvancedFeatures
            // 
            resources.ApplyResources(this.chkAdvancedFeatures, "chkAdvancedFeatures");
            this.chkAdvancedFeatures.Name = "chkAdvancedFeatures";
            this.chkAdvancedFeatures.CheckedChanged += new System.EventHandler(this.chkAdvancedFeatures_CheckedChanged);
            // 
            // chkStartStopSession
            // 
            resources.ApplyResources(this.chkStartStopSession, "chkStartStopSession");
            this.chkStartStopSession.Name = "chkStartStopSession";
            this.chkStartStopSession.CheckedChanged += new System.EventHandler(this.chkStartStopSession_CheckedChanged);
            // 
            // ultraGrid1
            // 
            appearance75.BackColor = System.Drawing.SystemColors.Window;
            appearance75.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance75;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance76.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance76.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance76.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance76;
            appearance77.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance77;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
            appearance78.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance78.BackColor2 = System.Drawing.SystemColors.Control;
            appearance78.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance78.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance78;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance79.BackColor = System.Drawing.SystemColors.Window;
            appearance79.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance79;
            appearance80.BackColor = System.Drawing.SystemColors.Highlight;
            appearance80.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance80;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance81.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance81;
            appearance82.BorderColor = System.Drawing.Color.Silver;
            appearance82.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance82;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance83.BackColor = System.Drawing.SystemColors.Control;
            appearance83.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance83.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance83.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance83.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance83;
            resources.ApplyResources(appearance84, "appearance46");
            appearance84.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance84;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance85.BackColor = System.Drawing.SystemColors.Window;
            appearance85.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance85;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance86.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance86;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.ultraGrid1, "ultraGrid1");
            this.ultraGrid1.Name = "ultraGrid1";
            // 
            // contextMenuDelete
            // 
            this.contextMenuDelete.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemDel});
            // 
            // menuItemDel
            // 
            this.menuItemDel.Index = 0;
            resources.ApplyResources(this.menuItemDel, "menuItemDel");
            this.menuItemDel.Click += new System.EventHandler(this.menuItemDel_Click);
            // 
            // ReviewerSessionManagerDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chkStartStopSession);
            this.Controls.Add(this.tabsSessionProps);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkAdvancedFeatures);
            this.Controls.Add(this.btnApply);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReviewerSessionManagerDialog";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ReviewerAdvancedSessionPropertiesDialog_Closing);
            this.Load += new System.EventHandler(this.ReviewerAdvancedSessionPropertiesDialog_Load);
            this.tabsSessionProps.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVersion)).EndInit();
            this.grpVersion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSession)).EndInit();
            this.grpSession.ResumeLayout(false);
            this.grpSession.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpReviewerWorkspace)).EndInit();
            this.grpReviewerWorkspace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpUserName)).EndInit();
            this.grpUserName.ResumeLayout(false);
            this.grpUserName.PerformLayout();
            this.tabReviewMethods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDuplicateChk)).EndInit();
            this.groupDuplicateChk.ResumeLayout(false);
            this.groupDuplicateChk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpChooseWriter)).EndInit();
            this.grpChooseWriter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpBatchJobs)).EndInit();
            this.grpBatchJobs.ResumeLayout(false);
            this.grpBatchJobs.PerformLayout();
            this.tabDefaultChecks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDefaultChecks)).EndInit();
            this.grpDefaultChecks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDefaultChecks)).EndInit();
            this.tabDatabaseProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpUserDefFields)).EndInit();
            this.grpUserDefFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUserDefFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDatabasePropWS)).EndInit();
            this.grpDatabasePropWS.ResumeLayout(false);
            this.tabDescriptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDescriptions)).EndInit();
            this.grpDescriptions.ResumeLayout(false);
            this.grpDescriptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDescriptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
