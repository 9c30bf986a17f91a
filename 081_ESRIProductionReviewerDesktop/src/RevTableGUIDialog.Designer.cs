namespace ESRI.Production.Reviewer.Desktop
{
    internal partial class RevTableGUIDialog
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Component ctor to init components
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinListBar.Group group1 = new Infragistics.Win.UltraWinListBar.Group(true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevTableGUIDialog));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.m_ListBar = new Infragistics.Win.UltraWinListBar.UltraListBar();
            this.m_grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.m_btnFirstRecord = new System.Windows.Forms.Button();
            this.m_btnPrevRecord = new System.Windows.Forms.Button();
            this.m_btnNextRecord = new System.Windows.Forms.Button();
            this.m_btnLastRecord = new System.Windows.Forms.Button();
            this.m_txtCurrRecord = new System.Windows.Forms.TextBox();
            this.m_radShowAll = new System.Windows.Forms.RadioButton();
            this.m_radShowSelected = new System.Windows.Forms.RadioButton();
            this.m_btnOption = new System.Windows.Forms.Button();
            this.m_btnOptionContextMenu = new System.Windows.Forms.ContextMenu();
            this.m_menuItemUndo = new System.Windows.Forms.MenuItem();
            this.m_menuItemRedo = new System.Windows.Forms.MenuItem();
            this.m_menuItemClear = new System.Windows.Forms.MenuItem();
            this.m_menuItemInvert = new System.Windows.Forms.MenuItem();
            this.m_menuItemSelAll = new System.Windows.Forms.MenuItem();
            this.m_menuItemExportToExcel = new System.Windows.Forms.MenuItem();
            this.m_menuItemGenerateStatistics = new System.Windows.Forms.MenuItem();
            this.m_menuItemReports = new System.Windows.Forms.MenuItem();
            this.m_Tooltip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_ListBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ListBar
            // 
            group1.Style = Infragistics.Win.UltraWinListBar.Style.ListView;
            this.m_ListBar.Groups.Add(group1);
            resources.ApplyResources(this.m_ListBar, "m_ListBar");
            this.m_ListBar.Name = "m_ListBar";
            this.m_ListBar.ShowContextMenus = false;
            this.m_ListBar.ItemSelected += new Infragistics.Win.UltraWinListBar.ItemEventHandler(this.m_ListBar_ItemSelected);
            this.m_ListBar.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.m_ListBar_MouseEnterElement);
            // 
            // m_grid
            // 
            appearance.BackColor = System.Drawing.SystemColors.Window;
            appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance, "appearance1");
            ((Infragistics.Shared.SubObjectBase)(appearance)).ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.Appearance = appearance;
            this.m_grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            ((Infragistics.Shared.SubObjectBase)(appearance2)).ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            ((Infragistics.Shared.SubObjectBase)(appearance3)).ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.m_grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            ((Infragistics.Shared.SubObjectBase)(appearance4)).ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.m_grid.DisplayLayout.MaxColScrollRegions = 1;
            this.m_grid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            ((Infragistics.Shared.SubObjectBase)(appearance5)).ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.m_grid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.m_grid.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.m_grid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.m_grid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            ((Infragistics.Shared.SubObjectBase)(appearance7)).ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            ((Infragistics.Shared.SubObjectBase)(appearance8)).ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.Override.CellAppearance = appearance8;
            this.m_grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.m_grid.DisplayLayout.Override.CellPadding = 0;
            this.m_grid.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            resources.ApplyResources(appearance9, "appearance9");
            ((Infragistics.Shared.SubObjectBase)(appearance9)).ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            ((Infragistics.Shared.SubObjectBase)(appearance10)).ForceApplyResources = "|FontData";
            this.m_grid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.m_grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.ExternalSortMulti;
            this.m_grid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.m_grid.DisplayLayout.Override.NullText = resources.GetString("resource.NullText");
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            resources.ApplyResources(appearance11, "appearance11");
            ((Infragistics.Shared.SubObjectBase)(appearance11)).ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.Override.RowAppearance = appearance11;
            this.m_grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.m_grid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed;
            this.m_grid.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.CellsOnly;
            this.m_grid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.m_grid.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.m_grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            resources.ApplyResources(appearance12, "appearance12");
            ((Infragistics.Shared.SubObjectBase)(appearance12)).ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.m_grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.m_grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.m_grid.DisplayLayout.UseFixedHeaders = true;
            this.m_grid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.m_grid, "m_grid");
            this.m_grid.Name = "m_grid";
            this.m_grid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.m_grid_AfterCellUpdate);
            this.m_grid.AfterRowRegionScroll += new Infragistics.Win.UltraWinGrid.RowScrollRegionEventHandler(this.m_grid_AfterRowRegionScroll);
            this.m_grid.AfterRowCollapsed += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.m_grid_AfterRowCollapsed);
            this.m_grid.AfterRowExpanded += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.m_grid_AfterRowExpanded);
            this.m_grid.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.m_grid_Error);
            this.m_grid.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.m_grid_CellDataError);
            this.m_grid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.m_grid_DoubleClickRow);
            this.m_grid.BeforeSortChange += new Infragistics.Win.UltraWinGrid.BeforeSortChangeEventHandler(this.m_grid_BeforeSortChange);
            this.m_grid.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.m_grid_AfterSortChange);
            this.m_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_grid_KeyDown);
            this.m_grid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_grid_MouseDown);
            this.m_grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_grid_MouseUp);
            this.m_grid.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.m_grid_MouseWheel);
            // 
            // m_grid.DisplayLayout.GroupByBox
            // 
            this.m_grid.DisplayLayout.GroupByBox.Prompt = global::ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGroupByPrompt;
            // 
            // m_btnFirstRecord
            // 
            resources.ApplyResources(this.m_btnFirstRecord, "m_btnFirstRecord");
            this.m_btnFirstRecord.Name = "m_btnFirstRecord";
            this.m_Tooltip.SetToolTip(this.m_btnFirstRecord, resources.GetString("m_btnFirstRecord.ToolTip"));
            this.m_btnFirstRecord.UseVisualStyleBackColor = true;
            this.m_btnFirstRecord.Click += new System.EventHandler(this.m_btnFirstRecord_Click);
            // 
            // m_btnPrevRecord
            // 
            resources.ApplyResources(this.m_btnPrevRecord, "m_btnPrevRecord");
            this.m_btnPrevRecord.Name = "m_btnPrevRecord";
            this.m_Tooltip.SetToolTip(this.m_btnPrevRecord, resources.GetString("m_btnPrevRecord.ToolTip"));
            this.m_btnPrevRecord.UseVisualStyleBackColor = true;
            this.m_btnPrevRecord.Click += new System.EventHandler(this.m_btnPrevRecord_Click);
            // 
            // m_btnNextRecord
            // 
            resources.ApplyResources(this.m_btnNextRecord, "m_btnNextRecord");
            this.m_btnNextRecord.Name = "m_btnNextRecord";
            this.m_Tooltip.SetToolTip(this.m_btnNextRecord, resources.GetString("m_btnNextRecord.ToolTip"));
            this.m_btnNextRecord.UseVisualStyleBackColor = true;
            this.m_btnNextRecord.Click += new System.EventHandler(this.m_btnNextRecord_Click);
            // 
            // m_btnLastRecord
            // 
            resources.ApplyResources(this.m_btnLastRecord, "m_btnLastRecord");
            this.m_btnLastRecord.Name = "m_btnLastRecord";
            this.m_Tooltip.SetToolTip(this.m_btnLastRecord, resources.GetString("m_btnLastRecord.ToolTip"));
            this.m_btnLastRecord.UseVisualStyleBackColor = true;
            this.m_btnLastRecord.Click += new System.EventHandler(this.m_btnLastRecord_Click);
            // 
            // m_txtCurrRecord
            // 
            resources.ApplyResources(this.m_txtCurrRecord, "m_txtCurrRecord");
            this.m_txtCurrRecord.Name = "m_txtCurrRecord";
            this.m_Tooltip.SetToolTip(this.m_txtCurrRecord, resources.GetString("m_txtCurrRecord.ToolTip"));
            this.m_txtCurrRecord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_txtCurrRecord_KeyDown);
            this.m_txtCurrRecord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtCurrRecord_KeyPress);
            this.m_txtCurrRecord.LostFocus += new System.EventHandler(this.m_txtCurrRecord_LostFocus);
            // 
            // m_radShowAll
            // 
            resources.ApplyResources(this.m_radShowAll, "m_radShowAll");
            this.m_radShowAll.BackColor = System.Drawing.SystemColors.Control;
            this.m_radShowAll.Checked = true;
            this.m_radShowAll.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            this.m_radShowAll.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.m_radShowAll.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.m_radShowAll.Image = global::ESRI.Production.Reviewer.Desktop.Properties.Resources.TableShowAllRecords16;
            this.m_radShowAll.Name = "m_radShowAll";
            this.m_radShowAll.TabStop = true;
            this.m_Tooltip.SetToolTip(this.m_radShowAll, resources.GetString("m_radShowAll.ToolTip"));
            this.m_radShowAll.UseVisualStyleBackColor = false;
            this.m_radShowAll.CheckedChanged += new System.EventHandler(this.m_radShowAll_CheckedChanged);
            this.m_radShowAll.MouseEnter += new System.EventHandler(this.m_radShowAll_MouseEnter);
            this.m_radShowAll.MouseLeave += new System.EventHandler(this.m_radShowAll_MouseLeave);
            // 
            // m_radShowSelected
            // 
            resources.ApplyResources(this.m_radShowSelected, "m_radShowSelected");
            this.m_radShowSelected.FlatAppearance.BorderSize = 0;
            this.m_radShowSelected.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.m_radShowSelected.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.m_radShowSelected.Image = global::ESRI.Production.Reviewer.Desktop.Properties.Resources.TableShowSelectedRecords16;
            this.m_radShowSelected.Name = "m_radShowSelected";
            this.m_Tooltip.SetToolTip(this.m_radShowSelected, resources.GetString("m_radShowSelected.ToolTip"));
            this.m_radShowSelected.UseVisualStyleBackColor = false;
            this.m_radShowSelected.CheckedChanged += new System.EventHandler(this.m_radShowSelected_CheckedChanged);
            this.m_radShowSelected.MouseEnter += new System.EventHandler(this.m_radShowSelected_MouseEnter);
            this.m_radShowSelected.MouseLeave += new System.EventHandler(this.m_radShowSelected_MouseLeave);
            // 
            // m_btnOption
            // 
            resources.ApplyResources(this.m_btnOption, "m_btnOption");
            this.m_btnOption.Name = "m_btnOption";
            this.m_btnOption.UseVisualStyleBackColor = true;
            this.m_btnOption.Click += new System.EventHandler(this.m_btnOption_Click);
            // 
            // m_btnOptionContextMenu
            // 
            this.m_btnOptionContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.m_menuItemUndo,
            this.m_menuItemRedo,
            this.m_menuItemClear,
            this.m_menuItemInvert,
            this.m_menuItemSelAll,
            this.m_menuItemExportToExcel,
            this.m_menuItemGenerateStatistics,
            this.m_menuItemReports});
            // 
            // m_menuItemUndo
            // 
            this.m_menuItemUndo.Index = 0;
            resources.ApplyResources(this.m_menuItemUndo, "m_menuItemUndo");
            this.m_menuItemUndo.Click += new System.EventHandler(this.m_menuItemUndo_Click);
            // 
            // m_menuItemRedo
            // 
            this.m_menuItemRedo.Index = 1;
            resources.ApplyResources(this.m_menuItemRedo, "m_menuItemRedo");
            this.m_menuItemRedo.Click += new System.EventHandler(this.m_menuItemRedo_Click);
            // 
            // m_menuItemClear
            // 
            this.m_menuItemClear.Index = 2;
            resources.ApplyResources(this.m_menuItemClear, "m_menuItemClear");
            this.m_menuItemClear.Click += new System.EventHandler(this.m_menuItemClear_Click);
            // 
            // m_menuItemInvert
            // 
            this.m_menuItemInvert.Index = 3;
            resources.ApplyResources(this.m_menuItemInvert, "m_menuItemInvert");
            this.m_menuItemInvert.Click += new System.EventHandler(this.m_menuItemInvert_Click);
            // 
            // m_menuItemSelAll
            // 
            this.m_menuItemSelAll.Index = 4;
            resources.ApplyResources(this.m_menuItemSelAll, "m_menuItemSelAll");
            this.m_menuItemSelAll.Click += new System.EventHandler(this.m_menuItemSelAll_Click);
            // 
            // m_menuItemExportToExcel
            // 
            this.m_menuItemExportToExcel.Index = 5;
            resources.ApplyResources(this.m_menuItemExportToExcel, "m_menuItemExportToExcel");
            this.m_menuItemExportToExcel.Click += new System.EventHandler(this.m_menuItemExportToExcel_Click);
            // 
            // m_menuItemGenerateStatistics
            // 
            this.m_menuItemGenerateStatistics.Index = 6;
            resources.ApplyResources(this.m_menuItemGenerateStatistics, "m_menuItemGenerateStatistics");
            this.m_menuItemGenerateStatistics.Click += new System.EventHandler(this.m_menuItemGenerateStatistics_Click);
            // 
            // m_menuItemReports
            // 
            this.m_menuItemReports.Index = 7;
            resources.ApplyResources(this.m_menuItemReports, "m_menuItemReports");
            this.m_menuItemReports.Click += new System.EventHandler(this.m_menuItemReports_Click);
            // 
            // RevTableGUIDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_btnOption);
            this.Controls.Add(this.m_radShowSelected);
            this.Controls.Add(this.m_radShowAll);
            this.Controls.Add(this.m_txtCurrRecord);
            this.Controls.Add(this.m_btnLastRecord);
            this.Controls.Add(this.m_btnNextRecord);
            this.Controls.Add(this.m_btnPrevRecord);
            this.Controls.Add(this.m_btnFirstRecord);
            this.Controls.Add(this.m_grid);
            this.Controls.Add(this.m_ListBar);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RevTableGUIDialog";
            this.Resize += new System.EventHandler(this.RevTableGUIDialog_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.m_ListBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        //UI controls
        private System.Windows.Forms.Button m_btnFirstRecord;
        private System.Windows.Forms.Button m_btnPrevRecord;
        private System.Windows.Forms.Button m_btnNextRecord;
        private System.Windows.Forms.Button m_btnLastRecord;
        private System.Windows.Forms.TextBox m_txtCurrRecord;
        private System.Windows.Forms.RadioButton m_radShowAll;
        private System.Windows.Forms.RadioButton m_radShowSelected;
        private System.Windows.Forms.Button m_btnOption;
        private System.Windows.Forms.ContextMenu m_btnOptionContextMenu;
        private System.Windows.Forms.MenuItem m_menuItemUndo;
        private System.Windows.Forms.MenuItem m_menuItemRedo;
        private System.Windows.Forms.MenuItem m_menuItemClear;
        private System.Windows.Forms.MenuItem m_menuItemInvert;
        private System.Windows.Forms.MenuItem m_menuItemSelAll;
        private System.Windows.Forms.MenuItem m_menuItemExportToExcel;
        private System.Windows.Forms.MenuItem m_menuItemReports;
        private System.Windows.Forms.MenuItem m_menuItemGenerateStatistics;


        private Infragistics.Win.UltraWinListBar.UltraListBar m_ListBar;
        private Infragistics.Win.UltraWinGrid.UltraGrid m_grid;
        private System.Windows.Forms.ToolTip m_ListBarToolTip;
    }


}
