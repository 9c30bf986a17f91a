namespace ESRI.Reviewer.Desktop
{
    partial class ReviewerSessionManagerDialog
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReviewerSessionManagerDialog));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabsSessionProps = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.grpSession = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnNewSession = new System.Windows.Forms.Button();
            this.cmbSessionID = new System.Windows.Forms.ComboBox();
            this.txtSessionName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.grpReviewerWorkspace = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.cmbVersion = new System.Windows.Forms.ComboBox();
            this.btnChangeWorkspace = new System.Windows.Forms.Button();
            this.lblWorkspaceName = new System.Windows.Forms.Label();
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
            this.tabDatabaseProperties = new System.Windows.Forms.TabPage();
            this.btnAddNewUserDefinedField = new System.Windows.Forms.Button();
            this.grpUserDefFields = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridUserDefFields = new Infragistics.Win.UltraWinGrid.UltraGrid();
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
            ((System.ComponentModel.ISupportInitialize)(this.grpSession)).BeginInit();
            this.grpSession.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpReviewerWorkspace)).BeginInit();
            this.grpReviewerWorkspace.SuspendLayout();
            this.tabReviewMethods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDuplicateChk)).BeginInit();
            this.groupDuplicateChk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpChooseWriter)).BeginInit();
            this.grpChooseWriter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpBatchJobs)).BeginInit();
            this.grpBatchJobs.SuspendLayout();
            this.tabDatabaseProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpUserDefFields)).BeginInit();
            this.grpUserDefFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserDefFields)).BeginInit();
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
            this.tabsSessionProps.Controls.Add(this.tabDatabaseProperties);
            this.tabsSessionProps.Controls.Add(this.tabDescriptions);
            resources.ApplyResources(this.tabsSessionProps, "tabsSessionProps");
            this.tabsSessionProps.Name = "tabsSessionProps";
            this.tabsSessionProps.SelectedIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.grpSession);
            this.tabGeneral.Controls.Add(this.grpReviewerWorkspace);
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.Name = "tabGeneral";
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
            this.grpReviewerWorkspace.Controls.Add(this.lblVersion);
            this.grpReviewerWorkspace.Controls.Add(this.cmbVersion);
            this.grpReviewerWorkspace.Controls.Add(this.btnChangeWorkspace);
            this.grpReviewerWorkspace.Controls.Add(this.lblWorkspaceName);
            resources.ApplyResources(this.grpReviewerWorkspace, "grpReviewerWorkspace");
            this.grpReviewerWorkspace.Name = "grpReviewerWorkspace";
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            // 
            // cmbVersion
            // 
            this.cmbVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbVersion, "cmbVersion");
            this.cmbVersion.Name = "cmbVersion";
            this.cmbVersion.SelectedIndexChanged += new System.EventHandler(this.cmbVersion_SelectedIndexChanged);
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
            // tabDatabaseProperties
            // 
            this.tabDatabaseProperties.Controls.Add(this.btnAddNewUserDefinedField);
            this.tabDatabaseProperties.Controls.Add(this.grpUserDefFields);
            resources.ApplyResources(this.tabDatabaseProperties, "tabDatabaseProperties");
            this.tabDatabaseProperties.Name = "tabDatabaseProperties";
            // 
            // btnAddNewUserDefinedField
            // 
            resources.ApplyResources(this.btnAddNewUserDefinedField, "btnAddNewUserDefinedField");
            this.btnAddNewUserDefinedField.Name = "btnAddNewUserDefinedField";
            this.btnAddNewUserDefinedField.UseVisualStyleBackColor = true;
            this.btnAddNewUserDefinedField.Click += new System.EventHandler(this.btnAddNewUserDefinedField_Click);
            // 
            // grpUserDefFields
            // 
            this.grpUserDefFields.Controls.Add(this.gridUserDefFields);
            resources.ApplyResources(this.grpUserDefFields, "grpUserDefFields");
            this.grpUserDefFields.Name = "grpUserDefFields";
            // 
            // gridUserDefFields
            // 
            appearance.BackColor = System.Drawing.SystemColors.Window;
            appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridUserDefFields.DisplayLayout.Appearance = appearance;
            this.gridUserDefFields.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridUserDefFields.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridUserDefFields.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridUserDefFields.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridUserDefFields.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridUserDefFields.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridUserDefFields.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridUserDefFields.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridUserDefFields.DisplayLayout.MaxColScrollRegions = 1;
            this.gridUserDefFields.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridUserDefFields.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridUserDefFields.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridUserDefFields.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridUserDefFields.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridUserDefFields.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridUserDefFields.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridUserDefFields.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridUserDefFields.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridUserDefFields.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridUserDefFields.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridUserDefFields.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridUserDefFields.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.gridUserDefFields.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridUserDefFields.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridUserDefFields.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridUserDefFields.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridUserDefFields.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridUserDefFields.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridUserDefFields.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridUserDefFields.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridUserDefFields.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridUserDefFields.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridUserDefFields.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridUserDefFields, "gridUserDefFields");
            this.gridUserDefFields.Name = "gridUserDefFields";
            this.gridUserDefFields.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridUserDefFields_AfterRowUpdate);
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
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridDescriptions.DisplayLayout.Appearance = appearance13;
            this.gridDescriptions.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridDescriptions.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridDescriptions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDescriptions.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDescriptions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.gridDescriptions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridDescriptions.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDescriptions.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.gridDescriptions.DisplayLayout.MaxColScrollRegions = 1;
            this.gridDescriptions.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridDescriptions.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridDescriptions.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.gridDescriptions.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridDescriptions.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridDescriptions.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridDescriptions.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridDescriptions.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.gridDescriptions.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridDescriptions.DisplayLayout.Override.CellAppearance = appearance20;
            this.gridDescriptions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridDescriptions.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDescriptions.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            resources.ApplyResources(appearance22, "appearance22");
            this.gridDescriptions.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.gridDescriptions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridDescriptions.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.gridDescriptions.DisplayLayout.Override.RowAppearance = appearance23;
            this.gridDescriptions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridDescriptions.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.gridDescriptions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridDescriptions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridDescriptions, "gridDescriptions");
            this.gridDescriptions.Name = "gridDescriptions";
            this.gridDescriptions.AfterRowsDeleted += new System.EventHandler(this.gridDescriptions_AfterRowsDeleted);
            this.gridDescriptions.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridDescriptions_AfterRowInsert);
            this.gridDescriptions.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridDescriptions_AfterRowUpdate);
            this.gridDescriptions.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.gridDescriptions_BeforeRowsDeleted);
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
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance25;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance32;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            resources.ApplyResources(appearance34, "appearance34");
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance35;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance1;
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
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chkStartStopSession);
            this.Controls.Add(this.tabsSessionProps);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkAdvancedFeatures);
            this.Controls.Add(this.btnApply);
            // Intentional, set dialog text to be the title in the .resx file
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReviewerSessionManagerDialog";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ReviewerAdvancedSessionPropertiesDialog_Closing);
            this.Load += new System.EventHandler(this.ReviewerAdvancedSessionPropertiesDialog_Load);
            this.tabsSessionProps.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSession)).EndInit();
            this.grpSession.ResumeLayout(false);
            this.grpSession.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpReviewerWorkspace)).EndInit();
            this.grpReviewerWorkspace.ResumeLayout(false);
            this.tabReviewMethods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDuplicateChk)).EndInit();
            this.groupDuplicateChk.ResumeLayout(false);
            this.groupDuplicateChk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpChooseWriter)).EndInit();
            this.grpChooseWriter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpBatchJobs)).EndInit();
            this.grpBatchJobs.ResumeLayout(false);
            this.grpBatchJobs.PerformLayout();
            this.tabDatabaseProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpUserDefFields)).EndInit();
            this.grpUserDefFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUserDefFields)).EndInit();
            this.tabDescriptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDescriptions)).EndInit();
            this.grpDescriptions.ResumeLayout(false);
            this.grpDescriptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDescriptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private ESRI.ArcGIS.Framework.AppRef m_ipApp;
        private ESRI.Production.Engine.reviewerWriteDuplicatesOptions m_eWriteDupes;

        private System.Collections.Generic.Queue<DescriptionTableOperation> queueDescriptionOps;
        private System.Collections.Generic.Queue<CustomFieldOperation> queueCustomFieldOps;

        private System.Data.DataTable m_defaultCheckDataTable;
        private System.Data.DataTable m_DescStringCommitDT;
        private System.Data.DataTable m_DescStringCorrectEvalDT;
        private System.Data.DataTable m_DescStringCorrectExplanDT;
        private System.Data.DataTable m_DescStringVerifyDT;
        private System.Data.DataTable m_DescStringMissingFeatDT;
        private System.Data.DataTable m_userDefinedFieldsDataTable;
        private System.Collections.Generic.List<string> m_listExistingUserDefinedFields;

        private System.Windows.Forms.ToolTip m_WorkspaceNametoolTip = new System.Windows.Forms.ToolTip();

        private System.Collections.Generic.Dictionary<string, string> m_DefaultCheckNameToGuidString = new System.Collections.Generic.Dictionary<string, string>();

        private System.Collections.Generic.IDictionary<string, SessionRecord> m_ipSessionHash;

        private System.Collections.Generic.List<string> m_listDefaultGuids = new System.Collections.Generic.List<string>();

        private System.Windows.Forms.ComboBox cmbVersion;
        private Infragistics.Win.Misc.UltraGroupBox grpSession;
        private System.Windows.Forms.Button btnNewSession;
        private System.Windows.Forms.ComboBox cmbSessionID;
        private System.Windows.Forms.TextBox txtSessionName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblID;
        private Infragistics.Win.Misc.UltraGroupBox grpReviewerWorkspace;
        private System.Windows.Forms.Button btnChangeWorkspace;
        private System.Windows.Forms.Label lblWorkspaceName;
        private System.Windows.Forms.TabControl tabsSessionProps;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabReviewMethods;
        private System.Windows.Forms.TabPage tabDatabaseProperties;
        private Infragistics.Win.Misc.UltraGroupBox grpBatchJobs;
        private System.Windows.Forms.CheckBox chkContinueOnCheckFails;
        private System.Windows.Forms.CheckBox chkNoErrorGeometry;
        private System.Windows.Forms.Button btnOpenRevTableProps;
        private Infragistics.Win.Misc.UltraGroupBox grpChooseWriter;
        private System.Windows.Forms.ComboBox cmbTableWriters;
        private Infragistics.Win.Misc.UltraGroupBox grpUserDefFields;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridUserDefFields;
        private System.Windows.Forms.CheckBox chkAdvancedFeatures;
        private System.Windows.Forms.CheckBox chkStartStopSession;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.TabPage tabDescriptions;
        private Infragistics.Win.Misc.UltraGroupBox grpDescriptions;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridDescriptions;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.ComboBox cmbDescType;
        private System.Windows.Forms.Label lblString;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ContextMenu contextMenuDelete;
        private System.Windows.Forms.MenuItem menuItemDel;
        private Infragistics.Win.Misc.UltraGroupBox groupDuplicateChk;
        private System.Windows.Forms.RadioButton radbtnduplicatesession;
        private System.Windows.Forms.RadioButton radbtnduplicate;
        private System.Windows.Forms.RadioButton radbtnnoduplicate;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnAddNewUserDefinedField;

    }
}
