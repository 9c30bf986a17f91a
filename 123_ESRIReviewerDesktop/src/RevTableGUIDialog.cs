/*
 * Shows a table of review records as a Windows Forms dialog: a grid bound to a BindingList of
 * RevTableRecord, record navigation buttons, a record-number box, show-all and show-selected
 * toggles, an options menu and a side list bar of command buttons. Most user actions are not acted
 * on here; they are raised as events such as ExecuteCommand, SelectionChanged, PageRequest,
 * SortChanged and GroupChanged. Data and state come back in through UpdateView,
 * UpdateSelectedRecords, ActiveRecord and TopRecord. Table commands are found in a COM component
 * category, stored as CLSID stubs under prefix-encoded keys, and turned into list-bar buttons, row
 * context-menu items or double-click actions. Initialize must run before Bind, because binding and
 * grid layout read the shared GUI properties, the field set and the presenter that Initialize sets
 * up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.Serialization;
using System.IO;
using System.Collections;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListBar;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Desktop.RevDesktopUtilities;
using System.Diagnostics;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Implements IRevTableView on top of BaseDialog and is hidden from COM. Its own logic is
    /// limited to keeping inserted records in presenter order, building menus and laying out
    /// controls. Other decisions about records are passed on through events or asked of
    /// m_pPresenter.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal class RevTableGUIDialog : ESRI.Reviewer.Engine.BaseDialog, IRevTableView
    {
        #region Private Structures

        /// <summary>
        /// Holds only a CLSID. Each read of Command creates a new instance through
        /// Activator.CreateInstance, so command objects are never cached. Anything set on one
        /// instance, such as OnCreate, does not carry over to the next read.
        /// </summary>
        private struct RevTableCommandStub
        {
            /// <summary>
            /// CLSID of the command class this stub creates.
            /// </summary>
            private Guid m_guid;

            public RevTableCommandStub(Guid guid)
            {
                m_guid = guid;
            }

            public ICommand Command
            {
                get
                {
                    // GetTypeFromCLSID returns a type even for an unregistered CLSID, so a bad
                    // registration first fails at CreateInstance below.
                    Type t = Type.GetTypeFromCLSID(m_guid);
                    ICommand c = null;
                    try
                    {
                        c = (ICommand)Activator.CreateInstance(t);
                    }
                    catch (Exception excep)
                    {
                        // A failed creation shows the exception text and returns null. Callers
                        // either test for null or rely on their own catch blocks.
                        MessageBox.Show(excep.Message);
                    }
                    return c;
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Every raise site in the class checks for a null delegate first, so an event with no
        /// listeners is skipped. VisibleChanged and Disposed hide the Form members of the same name
        /// and use view-specific signatures.
        /// </summary>
        public event ExecuteViewCommandHandler ExecuteCommand;
        public event SelectionChangedHandler SelectionChanged;
        public new event VisibleChangedHandler VisibleChanged;
        public event ViewRefreshedHandler ViewRefreshed;
        public event ViewBindingHandler ViewBinding;
        public event ViewUnbindingHandler ViewUnbinding;
        public event RecordUpdatedHandler RecordUpdated;
        public new event ViewDisposedHandler Disposed;
        public event SortChangedHandler SortChanged;
        public event DefinitionQueryChangedHandler DefinitionQueryChanged;
        public event StartEditingHandler StartEditing;
        public event StopEditingHandler StopEditing;
        public event FieldsChangedHandler FieldsChanged;
        public event GroupChangedHandler GroupChanged;
        public event GroupRecordCollapsedHandler GroupRecordCollapsed;
        public event GroupRecordExpandedHandler GroupRecordExpanded;
        public event PageRequestHandler PageRequest;
        public event RecordRefreshedHandler RecordRefreshed;

        #endregion

        #region Construction/Destruction

        /// <summary>
        /// Builds the controls and then sets up the state that must exist before any binding: the
        /// bound list, the TopRecord delegate, the highlight colours copied from system colours,
        /// empty command dictionaries, and empty sort and group maps for the saved table state.
        /// </summary>
        public RevTableGUIDialog()
        {
            InitializeComponent();

            m_RowContextMenu = new RevTableRevCommandContextMenu();
            m_ListBarToolTip = new System.Windows.Forms.ToolTip();

            m_lstOfRevTableRecords = new BindingList<RevTableRecord>();
            // List change notifications stay on so the grid redraws whenever UpdateView adds,
            // inserts, removes or clears records.
            m_lstOfRevTableRecords.RaiseListChangedEvents = true;

            m_grid.DisplayLayout.Scrollbars = Scrollbars.Both;
            m_grid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            m_grid.DisplayLayout.Override.SortComparisonType = SortComparisonType.CaseInsensitive;

            // InitializeLayout orders and captions columns from m_revTableFields, so it depends on
            // Bind having built that field set before the grid is bound.
            m_grid.InitializeLayout += new InitializeLayoutEventHandler(m_grid_InitializeLayout);
            m_grid.InitializeGroupByRow += new InitializeGroupByRowEventHandler(m_grid_InitializeGroupByRow);

            // Bound once here so the TopRecord setter can post SetTopRecord through BeginInvoke
            // with the record ID as its only argument.
            m_TopRecordFunction = new TopRecordDelegate(SetTopRecord);

            // Selection is shown by painting row appearances with these colours, because
            // InitializeComponent turns the grid's own row, cell and group-row selection off with
            // SelectType.None.
            m_HighlightColor = SystemColors.Highlight;
            m_HighlightTextColor = SystemColors.HighlightText;
            m_RowBackColor = SystemColors.Window;
            m_RowForeColor = SystemColors.WindowText;

            // The grid has no data source yet, so the band may have no columns at this point.
            // SetGridAppearance sets the transparent header again after each bind.
            foreach (UltraGridColumn col in m_grid.Rows.Band.Columns)
            {
                col.Header.Appearance.BackColor = Color.Transparent;
            }

            // Command stubs are keyed by prefix strings; the context-menu items are keyed by rank,
            // so SortedDictionary returns them in menu order.
            m_dictTableCommands = new Dictionary<string, List<RevTableCommandStub>>();
            m_SortedDictOfTableContextCommands = new SortedDictionary<int, RevCommandMenuItem>();

            // Gives the saved table state empty sort and group maps, so a comparison made before
            // any BeforeSortChange snapshot has non-null maps to read.
            m_LastTableState.SortColumns = new Dictionary<string, eSortOrder>();
            m_LastTableState.GroupedColumns = new Dictionary<string, eSortOrder>();
        }

        /// <summary>
        /// Runs Dispose(false) if the object is collected without DisposeView or Dispose having
        /// been called.
        /// </summary>
        ~RevTableGUIDialog()
        {
            Dispose(false);
        }

        /// <summary>
        /// m_bDisposed makes every call after the first do nothing, including the one from the
        /// finalizer. The three property-change handlers are detached from the shared
        /// RevTableGUIProperties first. That object comes from the extension and is not owned by
        /// this dialog, and while subscribed it would keep calling back into this view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!m_bDisposed)
            {
                m_bDisposed = true;
                // Once the presenter reference is dropped, any later use of m_pPresenter (for
                // example through the ActiveRecord setter) would throw, so nothing may use the
                // view after disposal.
                m_pPresenter = null;

                if (m_ipRevTableGUIProperties != null)
                {
                    (m_ipRevTableGUIProperties as RevTableGUIProperties).WordWrapChange -= WordWrapChangeEventHandler;
                    (m_ipRevTableGUIProperties as RevTableGUIProperties).DefinitionQueryChange -= DefinitionQueryChangeEventHandler;
                    (m_ipRevTableGUIProperties as RevTableGUIProperties).FieldsChanged -= FieldsChangedEventHandler;
                    m_ipRevTableGUIProperties = null;
                }

                // Clearing the bound list raises ListChanged while the grid still exists, before
                // the grid is disposed.
                m_lstOfRevTableRecords.Clear();

                if (m_grid != null)
                {
                    m_grid.Dispose();
                }

                m_ipApp = null;
                m_dictTableCommands.Clear();
                m_SortedDictOfTableContextCommands.Clear();
                // Resetting the flag means a later Initialize would rebuild the list-bar buttons
                // from scratch.
                m_blnCommandsInitialized = false;

                m_grid.Dispose();

                // The layout stream starts as null and is released only if one was set.
                if (m_ipLayoutStream != null)
                {
                    m_ipLayoutStream.Dispose();
                    m_ipLayoutStream = null;
                }

                base.Dispose(disposing);
                // SuppressFinalize keeps the finalizer from running Dispose(false) again after an
                // explicit dispose.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Builds the controls. Most sizes, positions, fonts and texts come from the form's
        /// resource file, while grid behaviour is set in code. Row, cell and group-row selection
        /// are turned off. Headers sort with ExternalSortMulti, so a header click changes the sort
        /// indicators and raises sort events rather than having the grid reorder its data. The band
        /// uses the OutlookGroupBy style, which lets the user group by dragging headers into the
        /// group-by box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinListBar.Group listBarGroup1 = new Infragistics.Win.UltraWinListBar.Group(true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevTableGUIDialog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            listBarGroup1.Style = Infragistics.Win.UltraWinListBar.Style.LargeIcons;
            this.m_ListBar.Groups.Add(listBarGroup1);
            resources.ApplyResources(this.m_ListBar, "m_ListBar");
            this.m_ListBar.Name = "m_ListBar";
            this.m_ListBar.ShowContextMenus = false;
            this.m_ListBar.ItemSelected += new Infragistics.Win.UltraWinListBar.ItemEventHandler(this.m_ListBar_ItemSelected);
            this.m_ListBar.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.m_ListBar_MouseEnterElement);
            // 
            // m_grid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.Appearance = appearance1;
            this.m_grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.m_grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.m_grid.DisplayLayout.MaxColScrollRegions = 1;
            this.m_grid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.m_grid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.m_grid.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.m_grid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.m_grid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.Override.CellAppearance = appearance8;
            this.m_grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.m_grid.DisplayLayout.Override.CellPadding = 0;
            this.m_grid.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            resources.ApplyResources(appearance9, "appearance9");
            appearance9.ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            appearance10.ForceApplyResources = "|FontData";
            this.m_grid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.m_grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.ExternalSortMulti;
            this.m_grid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.m_grid.DisplayLayout.Override.NullText = resources.GetString("resource.NullText");
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ForceApplyResources = "FontData|";
            this.m_grid.DisplayLayout.Override.RowAppearance = appearance11;
            this.m_grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.m_grid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.m_grid.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.EntireRow;
            this.m_grid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.m_grid.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.m_grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            resources.ApplyResources(appearance12, "appearance12");
            appearance12.ForceApplyResources = "FontData|";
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
            this.m_grid.DisplayLayout.GroupByBox.Prompt = ReviewerDesktopDotNet.RevTableGroupByPrompt;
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
            this.m_radShowAll.Image = Properties.Resources.TableShowAllRecords16;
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
            this.m_radShowSelected.Image = Properties.Resources.TableShowSelectedRecords16;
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

        #region Helper Functions

        /// <summary>
        /// Must run before Bind. It stores the application, builds the list-bar buttons once,
        /// fetches the shared GUI properties from the reviewer extension and creates the presenter.
        /// Each step is guarded, so a second call only replaces m_ipApp and keeps the commands,
        /// properties and presenter built the first time.
        /// </summary>
        public void Initialize(AppRef ipApp)
        {
            m_ipApp = ipApp;

            if (!m_blnCommandsInitialized)
            {
                // Fills m_dictTableCommands from the component category. The loops below turn only
                // the button entries into list-bar items; the other entries stay for menus and
                // double-click.
                InitializeViewCommands();

                // Clears the default group so that only groups named after command headings
                // remain.
                m_ListBar.Groups.Clear();

                foreach (KeyValuePair<string, List<RevTableCommandStub>> entry in m_dictTableCommands)
                {
                    foreach (RevTableCommandStub stub in entry.Value)
                    {
                        // Only commands that implement IRevTableCommandButton become list-bar
                        // items. Each read of stub.Command creates a new instance, and a stub
                        // whose creation fails gives null here and is skipped.
                        IRevTableCommandButton ipButton = stub.Command as IRevTableCommandButton;
                        if (ipButton != null)
                        {
                            string sHeading = ipButton.ListBarCategoryHeading;
                            // Groups are keyed and titled by the heading text, so all commands
                            // with the same heading share one group.
                            if (!m_ListBar.Groups.Exists(sHeading))
                            {
                                m_ListBar.Groups.Add(sHeading);
                                m_ListBar.Groups[sHeading].Text = sHeading;
                            }

                            // This key uses the same format as the one InitializeViewCommands
                            // filed the stub under, so ItemSelected and MouseEnterElement can look
                            // a clicked item back up in m_dictTableCommands. For example, heading
                            // "Navigate" and command name "Foo" give the key "btn_Navigate_Foo".
                            string sKey = m_cstrCommandButtonPrefix + sHeading + "_" + (ipButton as ICommand).Name;
                            m_ListBar.Groups[sHeading].Items.Add(sKey);
                            // The text is blanked so the item shows only its icon; the command's
                            // tooltip is shown on hover instead.
                            m_ListBar.Groups[sHeading].Items[sKey].Text = "";

                            // The command's Bitmap is an HBITMAP handle. The pixel at (1,1) is
                            // taken as the background colour and made transparent, so icons blend
                            // into the bar.
                            Bitmap bitmap = Image.FromHbitmap((IntPtr)(ipButton as ICommand).Bitmap);
                            Color transparentColor = bitmap.GetPixel(1, 1);
                            bitmap.MakeTransparent(transparentColor);
                            m_ListBar.Groups[sHeading].Items[sKey].Appearance.Image = bitmap;
                        }
                    }
                }

                // Set only after every button has been added, so an exception above leaves the
                // flag false.
                m_blnCommandsInitialized = true;
            }

            // The properties object is shared through the reviewer extension, which is found by
            // its fixed CLSID string. The application must implement IExtensionManager and the
            // extension must be loaded, because neither cast is checked before use.
            if (m_ipRevTableGUIProperties == null)
            {
                IExtensionManager ipExtManager = m_ipApp as IExtensionManager;
                IExtension ipExt = ipExtManager.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
                IRevExtension ipRevExtension = ipExt as IRevExtension;
                m_ipRevTableGUIProperties = ipRevExtension.RevTableGUIProperties;

                // The delegates are kept in fields so that Dispose can unsubscribe exactly these
                // instances.
                WordWrapChangeEventHandler = new RevTableSimplePropertyChange(OnWordWrapChange);
                DefinitionQueryChangeEventHandler = new RevTableSimplePropertyChange(OnDefinitionQueryChange);
                FieldsChangedEventHandler = new RevTableSimplePropertyChange(OnFieldsChanged);

                (m_ipRevTableGUIProperties as RevTableGUIProperties).WordWrapChange += WordWrapChangeEventHandler;
                (m_ipRevTableGUIProperties as RevTableGUIProperties).DefinitionQueryChange += DefinitionQueryChangeEventHandler;
                (m_ipRevTableGUIProperties as RevTableGUIProperties).FieldsChanged += FieldsChangedEventHandler;
            }

            // The presenter is created last, with this view and the properties object fetched
            // above.
            if (m_pPresenter == null)
            {
                m_pPresenter = new RevTablePresenter(this, m_ipRevTableGUIProperties);
            }
        }

        /// <summary>
        /// Raises the view's own VisibleChanged with the current visibility instead of calling the
        /// base method, so the standard Form VisibleChanged event is not raised from here.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (VisibleChanged != null)
            {
                VisibleChanged(this, this.Visible);
            }
        }

        /// <summary>
        /// Shut-down order matters. Pending table edits are offered for saving while the presenter
        /// and properties still exist, then listeners are told through Disposed, and only after
        /// that are resources released.
        /// </summary>
        public void DisposeView()
        {
            SaveEditsOnShutDown();

            if (Disposed != null)
            {
                Disposed(this, new EventArgs());
            }

            Dispose(true);
        }

        /// <summary>
        /// Enables or disables the table controls
        /// </summary>
        public bool ViewEnabled
        {
            get
            {
                return m_blnEnabled;
            }
            set
            {
                // All interactive controls are enabled or disabled together. Bind sets this to
                // true and Unbind sets it to false.
                m_blnEnabled = value;
                if (m_blnEnabled)
                {
                    EnableControls(true);
                }
                else
                {
                    EnableControls(false);
                }
            }
        }

        /// <summary>
        /// Returns a new snapshot of the band-0 sort and group columns plus the current definition
        /// query. Group-by columns are also members of SortedColumns, so a grouped column appears
        /// in both maps. RECORDID is added ascending when it is not among the sorted columns.
        /// Example: grouping on A descending and sorting on B ascending gives GroupedColumns {A:
        /// desc} and SortColumns {A: desc, B: asc, RECORDID: asc}.
        /// </summary>
        public RevTableState TableState
        {
            get
            {
                RevTableState tableState = new RevTableState();
                tableState.SortColumns = new Dictionary<string, eSortOrder>();
                tableState.GroupedColumns = new Dictionary<string, eSortOrder>();
                bool blnRecordIDSorted = false;
                Infragistics.Win.UltraWinGrid.SortedColumnsCollection sortedColumns = m_grid.DisplayLayout.Bands[0].SortedColumns;
                foreach (UltraGridColumn ugc in sortedColumns)
                {
                    // A column whose SortIndicator is None is added to neither map.
                    if (ugc.IsGroupByColumn)
                    {
                        if(ugc.SortIndicator == SortIndicator.Ascending)
                        {
                            tableState.GroupedColumns.Add(ugc.Key, eSortOrder.eAscending);
                        }
                        else if (ugc.SortIndicator == SortIndicator.Descending)
                        {
                            tableState.GroupedColumns.Add(ugc.Key, eSortOrder.eDescending);
                        }
                    }
                    if (ugc.SortIndicator == SortIndicator.Ascending)
                    {
                        tableState.SortColumns.Add(ugc.Key, eSortOrder.eAscending);
                    }
                    else if (ugc.SortIndicator == SortIndicator.Descending)
                    {
                        tableState.SortColumns.Add(ugc.Key, eSortOrder.eDescending);
                    }
                    // The key comparison ignores case, so a key such as "RecordId" counts as
                    // RECORDID.
                    if (ugc.Key.Equals("RECORDID", StringComparison.InvariantCultureIgnoreCase))
                    {
                        blnRecordIDSorted = true;
                    }
                }
                if (!blnRecordIDSorted)
                {
                    tableState.SortColumns.Add("RECORDID", eSortOrder.eAscending);
                }
                // The definition query is read from the shared properties, so this getter needs
                // Initialize to have run.
                tableState.TableDefQuery = m_ipRevTableGUIProperties.DefinitionQuery;
                return tableState;
            }
        }

        /// <summary>
        /// The setter moves the grid's active row to the row whose record compares equal (CompareTo
        /// == 0). It shows the presenter's index for the record, 1-based, in the record box. Null
        /// clears the box. The field is stored last, after the grid work.
        /// </summary>
        public RevTableRecord ActiveRecord
        {
            get
            {
                return m_ActiveRecord;
            }
            set
            {
                if (value != null)
                {
                    bool blnRowSet = false;

                    // Enumerates data rows at every depth, including rows inside collapsed groups,
                    // which is why the ancestors must be expanded before the row is activated.
                    IEnumerable dataRowsEnumerable = m_grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null);
                    foreach (UltraGridRow row in dataRowsEnumerable)
                    {
                        RevTableRecord aRevTableRecord = row.ListObject as RevTableRecord;
                        if (aRevTableRecord != null && aRevTableRecord.CompareTo(value) == 0)
                        {
                            //If the record is a data row, expand all it's parent group
                            //if any.
                            //Otherwise, a null exception is thrown when we attempt to set
                            //the active row
                            m_grid.BeginInvoke(new MethodInvoker(() =>
                                {
                                    try
                                    {
                                        row.ExpandAncestors();
                                        m_grid.ActiveRow = row;
                                    }
                                    catch
                                    { }
                                }));
                            
                            blnRowSet = true;
                            break;
                        }
                    }

                    // GetIndexForRecord is used as 0-based here: index 4 shows as "5". The box is
                    // updated even when no row for the record was found in the grid.
                    m_txtCurrRecord.Text = (m_pPresenter.GetIndexForRecord(value) + 1).ToString();
                    //clear the selection in the grid if we can't find the 
                    //active record. It could be filtered out
                    if (!blnRowSet)
                    {
                        // The active row is cleared right away, whereas a found row is activated
                        // later through BeginInvoke.
                        m_grid.ActiveRow = null;
                    }
                }
                else
                {
                    m_txtCurrRecord.Text = "";
                }
                m_ActiveRecord = value;
            }
        }

        /// <summary>
        /// Applies a batch to the bound list according to updateMode. It returns false only for a
        /// null batch; an unrecognised mode changes nothing and still returns true. The first time
        /// records arrive into a grid that was bound empty, it re-binds, makes the first record
        /// active, and applies the appearance, word wrap and default RECORDID sort that Bind
        /// applies to a non-empty list.
        /// </summary>
        public bool UpdateView(BindingList<RevTableRecord> revTableRecords, UpdateViewMode updateMode)
        {
            if (revTableRecords == null)
            {
                return false;
            }
            if (UpdateViewMode.reviewerUVMReload == updateMode)
            {
                // Reload replaces the contents item by item, keeping the same BindingList instance
                // the grid is bound to.
                m_lstOfRevTableRecords.Clear();

                Int32 lCount = revTableRecords.Count;
                for (int i = 0; i < lCount; i++)
                {
                    m_lstOfRevTableRecords.Add(revTableRecords[i]);
                }
            }
            else if (updateMode == UpdateViewMode.reviewerUVMAppend)
            {
                int lCount = revTableRecords.Count;
                for (int i = 0; i < lCount; i++)
                {
                    m_lstOfRevTableRecords.Add(revTableRecords[i]);
                }
            }
            else if (UpdateViewMode.reviewerUVMPrepend == updateMode)
            {
                int lCount = revTableRecords.Count;
                // Prepend walks the batch backwards and inserts each record at 0, so the batch
                // keeps its own order at the top. Example: list [C] and batch [A, B] insert B and
                // then A, giving [A, B, C].
                for (int i = lCount - 1; i >= 0; i--)
                {
                    m_lstOfRevTableRecords.Insert(0, revTableRecords[i]);
                }
            }
            else if (UpdateViewMode.reviewerUVMUpdate == updateMode)
            {
                int lCount = revTableRecords.Count;
                for (int i = 0; i < lCount; i++)
                {
                    int lPos = -1;
                    // Update finds the stored item with IndexOf, which relies on the record's
                    // Equals. A match is updated in place, so the grid keeps the same object;
                    // records not in the list are skipped.
                    lPos = m_lstOfRevTableRecords.IndexOf((RevTableRecord)revTableRecords[i]);
                    if (-1 == lPos)
                    {
                        continue;
                    }

                    m_lstOfRevTableRecords[lPos].UpdateRevTableRecord(revTableRecords[i]);
                }
            }
            else if (UpdateViewMode.reviewerUVMDelete == updateMode)
            {
                int lCount = revTableRecords.Count;
                for (int i = 0; i < lCount; i++)
                {
                    // Delete uses Remove, which also relies on Equals and ignores records that are
                    // not in the list.
                    m_lstOfRevTableRecords.Remove(revTableRecords[i]);
                }
            }
            else if (UpdateViewMode.reviewerUVMInsert == updateMode)
            {
                int lCount = revTableRecords.Count;
                for (int i = 0; i < lCount; i++)
                {
                    RevTableRecord record = revTableRecords[i];
                    // Insert puts each record before the first stored record whose presenter index
                    // is greater, which keeps the list in presenter order. If no stored index is
                    // greater, the record goes to the end. Example: stored indices [2, 5, 9] and a
                    // new record at 6 give [2, 5, 6, 9]. The presenter is asked again for every
                    // comparison, so the cost grows with list size times batch size.
                    int index = m_pPresenter.GetIndexForRecord(record);
                    // True when the record was inserted in the middle; false means it still has
                    // to be appended.
                    bool isInserted = false;

                    for (int j = 0; j < m_lstOfRevTableRecords.Count; j++)
                    {
                        if (index < m_pPresenter.GetIndexForRecord(m_lstOfRevTableRecords[j]))
                        {
                            m_lstOfRevTableRecords.Insert(j, record);
                            isInserted = true;
                            break;
                        }
                    }

                    if (!isInserted)
                    {
                        m_lstOfRevTableRecords.Add(record);
                    }
                }
            }

            // Bind sets m_blnBoundToEmptyDataSource when it bound zero records. DataBind makes the
            // grid rebuild its rows and columns now that records exist, and the flag is cleared so
            // this setup runs only once per bind.
            if (m_blnBoundToEmptyDataSource && m_lstOfRevTableRecords.Count > 0)
            {
                this.m_grid.DataBind();
                // set ActiveRecord to the first record in the list
                this.ActiveRecord = m_lstOfRevTableRecords[0];
                this.m_blnBoundToEmptyDataSource = false;
                SetGridAppearance();
                OnWordWrapChange();

                //sort by RecordID
                if (0 < m_grid.DisplayLayout.Bands.Count)
                {
                    if (0 < m_grid.DisplayLayout.Bands[0].Columns.Count)
                    {
                        // The default sort is added only when RECORDID is the first column of the
                        // band; any other layout starts with no sort.
                        if (m_grid.DisplayLayout.Bands[0].Columns[0].PropertyDescriptor.Name.Equals("RECORDID", StringComparison.InvariantCultureIgnoreCase))
                        {
                            //disable events or we get odd results
                            //when we sort
                            m_grid.EventManager.SetEnabled(
                                GridEventIds.SortChanged,
                                false);

                            // Adds column 0 with descending set to false, i.e. ascending.
                            // SortChanged is turned off meanwhile, so this default sort is not
                            // reported as a user sort.
                            m_grid.DisplayLayout.Bands[0].SortedColumns.Add(
                                m_grid.DisplayLayout.Bands[0].Columns[0],
                                false);

                            m_grid.EventManager.SetEnabled(
                                GridEventIds.SortChanged,
                                true);
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Applies the group tree to the grid's group-by rows. Each group row is matched to its
        /// RevTableGroupRecord by its path of (column key, value) pairs from the outermost group
        /// down. A matched row then gets its expanded state, the record as its Tag, and a caption
        /// with an element count.
        /// </summary>
        public bool UpdateView(RevTableGroupList revGroupRecords)
        {
            m_lstOfGroups = revGroupRecords;
            // RefreshSort(true) regroups the rows, so the enumeration below sees the current
            // grouping.
            m_grid.DisplayLayout.Bands[0].SortedColumns.RefreshSort(true);

            IEnumerable groupByRowsEnumerable = m_grid.Rows.GetRowEnumerator(GridRowType.GroupByRow, null, null);
            List<KeyValuePair<string, object>> groups = new List<KeyValuePair<string, object>>();

            // restoring the expanded state must not raise the collapse/expand handlers
            m_grid.EventManager.SetEnabled(GridEventIds.AfterRowCollapsed, false);
            m_grid.EventManager.SetEnabled(GridEventIds.AfterRowExpanded, false);

            foreach (UltraGridGroupByRow group in groupByRowsEnumerable)
            {
                // The path is rebuilt for each group row: its own pair first, then each parent
                // inserted at the front. For example, a Region=East row inside Year=2020 yields
                // [(Year, 2020), (Region, East)].
                groups.Clear();
                groups.Add(new KeyValuePair<string, object>(group.Column.Key, group.Value));

                UltraGridGroupByRow parentGroup = group.ParentRow as UltraGridGroupByRow;

                while (parentGroup != null)
                {
                    groups.Insert(0, new KeyValuePair<string, object>(parentGroup.Column.Key, parentGroup.Value));
                    parentGroup = parentGroup.ParentRow as UltraGridGroupByRow;
                }

                // Group rows with no match in the list keep their current expanded state and
                // caption.
                RevTableGroupRecord grec = m_lstOfGroups.FindGroup(groups);
                if (grec != null)
                {
                    group.Expanded = grec.Expanded;
                    // AfterRowCollapsed and AfterRowExpanded pass this Tag on to listeners as the
                    // group record.
                    group.Tag = grec;

                    object oValue = group.Value;
                    string sValue = (null != group.Value && !(group.Value is DBNull))
                        ? group.Value.ToString()
                        : this.m_grid.DisplayLayout.Override.NullText;

                    RevTableRecordPropertyDescriptor rspd = group.Column.PropertyDescriptor as RevTableRecordPropertyDescriptor;

                    // A group with subgroups shows the number of child groups; any other group
                    // shows its record count. For example, a group holding 3 subgroups shows 3,
                    // not the total number of records under it.
                    int elementCount = grec.HasChildGroups ? grec.ChildGroups.Count : grec.RecordCount;

                    string text = "";

                    // in the case of ReviewerDomainValues or ReviewerImage lists, displace only the description in the band label, instead of the value

                    if (rspd.DisplayAs == PropertyDisplayType.AsImage)
                    {
                        // Image columns show their picture on the row (set in
                        // InitializeGroupByRow), so the caption leaves the value blank unless it
                        // is null, in which case the grid's NullText is shown.
                        if (group.Value is System.DBNull || group.Value == null)
                            text = String.Format(ReviewerDesktopDotNet.RevTableGroupRowText, rspd.DisplayName, this.m_grid.DisplayLayout.Override.NullText, elementCount);
                        else
                            text = String.Format(ReviewerDesktopDotNet.RevTableGroupRowText, rspd.DisplayName, "", elementCount);
                    }
                    else if (rspd.DisplayAs == PropertyDisplayType.AsValueList)
                    {
                        // Value-list columns show the domain description of the stored code
                        // instead of the raw code; a null value shows NullText.
                        if (group.Value is System.DBNull || group.Value == null)
                            text = String.Format(ReviewerDesktopDotNet.RevTableGroupRowText, rspd.DisplayName, this.m_grid.DisplayLayout.Override.NullText, elementCount);
                        else
                            text = String.Format(ReviewerDesktopDotNet.RevTableGroupRowText, rspd.DisplayName, (rspd as RevTableRecordDomainPropertyDescriptor).GetDescription(oValue), elementCount);
                    }
                    else
                        text = String.Format(ReviewerDesktopDotNet.RevTableGroupRowText, rspd.DisplayName, sValue, elementCount);

                    // rspd is used without a null check, so every grouped column's
                    // PropertyDescriptor must be a RevTableRecordPropertyDescriptor.
                    group.Description = text;
                }
            }

            // Turned back on after the loop so that later expand and collapse actions by the user
            // reach the listeners again.
            m_grid.EventManager.SetEnabled(GridEventIds.AfterRowCollapsed, true);
            m_grid.EventManager.SetEnabled(GridEventIds.AfterRowExpanded, true);

            return true;
        }

        /// <summary>
        /// Repaints every data row, including rows inside collapsed groups. Rows whose RECORDID is
        /// in the list get the highlight colours and all other rows get the normal colours. A null
        /// list leaves the grid unchanged, while an empty list removes all highlighting.
        /// </summary>
        public void UpdateSelectedRecords(IList<int> listSelectedRecords)
        {
            if (listSelectedRecords == null)
            {
            }
            else
            {
                // highlight the rows with records id specified in listSelectedRecords
                IEnumerable dataRowsEnumerable = m_grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null);
                foreach (UltraGridRow row in dataRowsEnumerable)
                {
                    if (row.ListObject is RevTableRecord)
                    {
                        // The RECORDID value is cast directly to int, so it must be stored as a
                        // boxed int.
                        if (listSelectedRecords.Contains((int)(row.ListObject as RevTableRecord)[RecordColumn.RECORDID]))
                        {
                            row.Appearance.BackColor = m_HighlightColor;
                            row.Appearance.ForeColor = m_HighlightTextColor;
                        }
                        else
                        {
                            row.Appearance.BackColor = m_RowBackColor;
                            row.Appearance.ForeColor = m_RowForeColor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wrapping turns on multi-line cells and sizes columns to fit all rows of the band;
        /// turning it off restores the defaults. It runs through OnWordWrapChange whenever the
        /// shared WordWrap property changes and after each bind.
        /// </summary>
        public void SetWordWrap(bool blnWrapText)
        {
            if (blnWrapText)
            {
                m_grid.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.True;
                m_grid.DisplayLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            }
            else
            {
                m_grid.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
                m_grid.DisplayLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.Default;
            }
            m_grid.Refresh();
        }

        /// <summary>
        /// Paints every data row with the highlight colours without consulting a selection list or
        /// raising any event, so only the appearance changes.
        /// </summary>
        public void SelectAllRecords()
        {
            IEnumerable dataRowsEnumerable = m_grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null);
            foreach (UltraGridRow row in dataRowsEnumerable)
            {
                row.Appearance.BackColor = m_HighlightColor;
                row.Appearance.ForeColor = m_HighlightTextColor;
            }
        }

        /// <summary>
        /// Prepares the dialog for a new table. It enables the controls, resets to show-all, clears
        /// the active record and the bound list, and builds the field set from the shared
        /// properties or from the defaults. ViewBinding is raised before the grid binds, so records
        /// added to m_lstOfRevTableRecords during that event are already there when SetDataBinding
        /// runs.
        /// </summary>
        public void Bind(IRevTable ipRevTable)
        {
            this.ViewEnabled = true; //Show table

            m_radShowAll.Checked = true;
            m_radShowSelected.Checked = false;
            // Called directly so the show-all toggle gets its checked border; setting Checked
            // alone does not apply the mouse-leave styling.
            m_radShowAll_MouseLeave(this, new EventArgs());

            // clear the previously active record first
            this.ActiveRecord = null;

            // The grid no longer follows the currency manager's position; the active row is set
            // explicitly through ActiveRecord instead.
            this.m_grid.SyncWithCurrencyManager = false;

            m_lstOfRevTableRecords.Clear();

            RevTableFields fields;

            // A new RevTableFields is built from the shared one, so UpdateFields below works on
            // this view's own set.
            if (m_ipRevTableGUIProperties.Fields != null)
                fields = new RevTableFields(m_ipRevTableGUIProperties.Fields as RevTableFields);
            else
            {
                fields = new RevTableFields();
                fields.LoadDefaultFields();
            }

            m_revTableFields = fields;
            // The fields are matched to the table being bound before the grid lays out its
            // columns, because InitializeLayout orders and captions columns from m_revTableFields.
            m_revTableFields.UpdateFields(ipRevTable);

            if (ViewBinding != null)
            {
                ViewBinding(this, ipRevTable);
            }

            // SetDataBinding triggers InitializeLayout, which reads the m_revTableFields assigned
            // above.
            m_grid.SetDataBinding(m_lstOfRevTableRecords, ""); 
            // Remembered so that UpdateView can finish the setup when the first records arrive.
            m_blnBoundToEmptyDataSource = m_lstOfRevTableRecords.Count < 1; 

            // set ActiveRecord to the first record in the list
            if (m_lstOfRevTableRecords.Count > 0)
            {
                this.ActiveRecord = m_lstOfRevTableRecords[0];
                SetGridAppearance();
                OnWordWrapChange();

                //sort by RecordID
                if (0 < m_grid.DisplayLayout.Bands.Count)
                {
                    if (0 < m_grid.DisplayLayout.Bands[0].Columns.Count)
                    {
                        if (m_grid.DisplayLayout.Bands[0].Columns[0].PropertyDescriptor.Name.Equals("RECORDID", StringComparison.InvariantCultureIgnoreCase))
                        {
                            //disable events or we get odd results
                            //when we sort
                            m_grid.EventManager.SetEnabled(
                                GridEventIds.SortChanged,
                                false);

                            m_grid.DisplayLayout.Bands[0].SortedColumns.Add(
                                m_grid.DisplayLayout.Bands[0].Columns[0],
                                false);

                            m_grid.EventManager.SetEnabled(
                                GridEventIds.SortChanged,
                                true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Offers to save pending edits, empties the record box, disables the controls, clears the
        /// data and detaches the grid. ViewUnbinding is raised last, so listeners see a view that
        /// is already empty.
        /// </summary>
        public void Unbind()
        {
            SaveEditsOnShutDown();
            m_txtCurrRecord.Text = "";

            this.ViewEnabled = false; //hide table

            m_lstOfRevTableRecords.Clear();
            this.m_grid.DataSource = null;

            if (ViewUnbinding != null)
            {
                ViewUnbinding(this, new EventArgs());
            }
        }

        /// <summary>
        /// Only raises ViewRefreshed under a wait cursor; reloading is done by listeners. An
        /// exception from a listener is shown in a message box instead of propagating.
        /// </summary>
        public void RefreshView()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (ViewRefreshed != null)
                {
                    ViewRefreshed(this, new EventArgs());
                }
            }
            catch (System.Exception ex)
            {
                // The error text is formatted into the localized refresh-error message.
                MessageBox.Show(String.Format(ReviewerDesktopDotNet.TableRefreshError, ex.Message), ReviewerDesktopDotNet.TableRefreshErrorCaption, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Finds the data row whose record Equals the given one and scrolls it into view later
        /// through BeginInvoke, swallowing any failure. A null record, or one that is not in the
        /// grid, does nothing.
        /// </summary>
        public void ScrollIntoView(RevTableRecord record)
        {
            if (record == null)
            {
                return;
            }

            IEnumerable dataRowsEnumerable = m_grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null);
            IEnumerator currDark = dataRowsEnumerable.GetEnumerator();
            while (currDark.MoveNext())
            {
                UltraGridRow row = (UltraGridRow)currDark.Current;
                RevTableRecord currentRecord = row.ListObject as RevTableRecord;

                if (record.Equals(currentRecord))
                {
                    m_grid.BeginInvoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            m_grid.ActiveRowScrollRegion.ScrollRowIntoView(row);
                        }
                        catch
                        { }
                    }));
                    break;
                }
            }
        }

        /// <summary>
        /// Force a layout for when the user is sorting grouping, which forces
        /// the datasource to change and caused the circular issues.
        /// </summary>
        public void InitializeLayout()
        {
            // set ActiveRecord to the first record in the list
            if (m_lstOfRevTableRecords.Count > 0)
            {
                // Nothing happens when the list is empty. DataBind makes the grid rebuild its rows
                // from the list after a sort or grouping change altered its source.
                if (m_grid != null)
                {
                    m_grid.DataBind();
                }

                if (m_ActiveRecord != null)
                {
                    // Assigning the stored record again re-runs the ActiveRecord setter, so the
                    // rebuilt grid marks the same record and the record box is refreshed.
                    ActiveRecord = m_ActiveRecord;
                }

                // Editability and header colours are applied again to the columns of the rebuilt
                // layout.
                SetGridAppearance();
                OnWordWrapChange();
            }
        }

        /// <summary>
        /// Signature used to post SetTopRecord through Control.BeginInvoke with the record ID boxed
        /// as an object.
        /// </summary>
        private delegate void TopRecordDelegate(object ID);

        /// <summary>
        /// The getter returns the record at the top of the scroll region. While set requests are
        /// still queued, it returns the last requested record instead, so a caller reading right
        /// after setting sees its own value. The setter posts the scroll to the message queue and
        /// returns at once.
        /// </summary>
        public RevTableRecord TopRecord
        {
            get
            {
                if (0 < m_TopRecordQueue.Count && m_lastTopRecord != null)
                    //return the last one that we're requesting to set
                    return m_lastTopRecord;
                else
                {
                    RevTableRecord record = null;

                    // FirstRow may be a group-by row. In that case the first data record found
                    // anywhere inside that group is used, even if the group is collapsed.
                    Infragistics.Win.UltraWinGrid.UltraGridRow ugr =
                    m_grid.ActiveRowScrollRegion.FirstRow;

                    if (null != ugr)
                    {
                        if (ugr.IsDataRow)
                        {
                            record = ugr.ListObject as RevTableRecord;
                        }
                        else if (ugr.IsGroupByRow)
                        {
                            UltraGridGroupByRow groupRow = ugr as UltraGridGroupByRow;
                            IEnumerable dataRowsEnumerable = groupRow.Rows.GetRowEnumerator(GridRowType.DataRow, null, null);
                            foreach (UltraGridRow row in dataRowsEnumerable)
                            {
                                if (row.ListObject is RevTableRecord)
                                {
                                    record = row.ListObject as RevTableRecord;
                                    break;//we only need the first one
                                }
                            }
                        }
                    }
                    // Cached so that the getter and the queued setter share one last-known value.
                    m_lastTopRecord = record;
                    return record;
                }
            }
            set
            {
                // A request is dropped when the value is null or when more than 10 posts are
                // already pending. The check allows the count to reach 11, which caps the backlog
                // when TopRecord is set rapidly.
                if ((null != value) && 10 >= m_TopRecordQueue.Count)
                {
                    m_lastTopRecord = value;

                    // The queue only counts posts. SetTopRecord dequeues one entry per call, so
                    // its length equals the number of posted calls that have not run yet.
                    m_TopRecordQueue.Enqueue(1);
                    // Only the RECORDID is posted, so the row is looked up again when the call
                    // runs, even if the grid was rebuilt in between.
                    object[] oID = { value[RecordColumn.RECORDID] };
                    // Use Begin Invoke here so this call will return right away. We just want
                    // to put it in the message queue so it gets done.
                    m_grid.BeginInvoke(m_TopRecordFunction, oID);
                }
            }
        }

        /// <summary>
        /// Delegate bound to SetTopRecord in the constructor.
        /// </summary>
        TopRecordDelegate m_TopRecordFunction;
        /// <summary>
        /// Counts pending SetTopRecord posts for the TopRecord getter and setter.
        /// </summary>
        Queue<int> m_TopRecordQueue = new Queue<int>();
        /// <summary>
        /// Last top record that was requested or read.
        /// </summary>
        RevTableRecord m_lastTopRecord = null;
        /// <summary>
        /// Runs on the UI thread from the message queue. It always dequeues first, so the pending
        /// count drops even when the ID is not an int or no row matches. A matching data row is
        /// scrolled to the top if it is at top level or its parent is expanded; otherwise a
        /// collapsed group that contains it becomes the first row, since a hidden row cannot be
        /// first.
        /// </summary>
        private void SetTopRecord(object ID)
        {
            m_TopRecordQueue.Dequeue();
            if (null == ID || !(ID is int)) return;
            int iID = (int)ID;
            IEnumerable dataRowsEnumerable = m_grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null);
            UltraGridRow foundRow = null;

            try
            {
                foreach (UltraGridRow row in dataRowsEnumerable)
                {
                    RevTableRecord aRevTableRecord = row.ListObject as RevTableRecord;
                    if (null != aRevTableRecord)
                    {
                        if ((int)aRevTableRecord[RecordColumn.RECORDID] == iID)
                        {
                            foundRow = row;
                            break;
                        }
                    }
                }

                if (null == foundRow) return;

                // A top-level row has no parent; an expanded parent means the row itself is drawn.
                if (null == foundRow.ParentRow || foundRow.ParentRow.Expanded)
                {
                    m_grid.ActiveRowScrollRegion.FirstRow = foundRow;
                }
                else
                {
                    UltraGridGroupByRow ugbr = foundRow.ParentRow as UltraGridGroupByRow;
                    UltraGridGroupByRow nextRow = null;
                    // Climbs while the group is collapsed and stops at the first expanded
                    // ancestor, leaving nextRow as the collapsed group just below it, or at the
                    // top-level group. Example: Year (expanded) > Region (collapsed) > row makes
                    // Region the first row; Year (collapsed) > Region (collapsed) > row makes Year
                    // the first row.
                    while (null != ugbr && !ugbr.Expanded)
                    {
                        if (null != ugbr.ParentRow)
                        {
                            nextRow = ugbr;
                            ugbr = ugbr.ParentRow as UltraGridGroupByRow;
                        }
                        else
                        {
                            nextRow = ugbr;
                            break;
                        }
                    }
                    if (null != nextRow)
                    {
                        m_grid.ActiveRowScrollRegion.FirstRow = nextRow;
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Write-only edit-mode switch. It stores the value for the key and navigation handlers,
        /// copies it to the shared properties, and reapplies column editability and header colours
        /// through SetGridAppearance.
        /// </summary>
        public bool BeingEdited
        {
            set
            {
                m_blnEditing = value;
                m_ipRevTableGUIProperties.EditMode = value;

                //set appearance
                SetGridAppearance();
            }
        }

        /// <summary>
        /// The view's own field set, built in Bind or replaced in OnFieldsChanged.
        /// </summary>
        public RevTableFields Fields
        {
            get { return m_revTableFields; }
        }

        /// <summary>
        /// True only when a row for the record is among the scroll region's VisibleRows, compared
        /// with Equals; null returns false. Rows inside collapsed groups or scrolled out of view
        /// count as not visible.
        /// </summary>
        public bool IsVisible(RevTableRecord record)
        {
            if (record == null)
            {
                return false;
            }

            IEnumerator currDark = m_grid.ActiveRowScrollRegion.VisibleRows.GetEnumerator();
            while (currDark.MoveNext())
            {
                VisibleRow visRow = (VisibleRow)currDark.Current;
                object data = visRow.Row.ListObject;
                if (data is RevTableRecord)
                {
                    if (record.Equals(data as RevTableRecord))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region Control Events

        /// <summary>
        /// Lays out the controls by hand on every resize. All bottom controls share the
        /// first-record button's Top, 4 pixels above the parent's bottom edge, and the grid takes
        /// the remaining height and the width left of the list bar. Example: a 400-pixel dialog
        /// with 23-pixel buttons gives iBottom = 38 and a grid height of 400 − 38 − 5 = 357.
        /// </summary>
        private void RevTableGUIDialog_Resize(object sender, System.EventArgs e)
        {
            m_btnFirstRecord.Top = m_btnFirstRecord.Parent.Height - (m_btnFirstRecord.Height + 4);
            m_btnLastRecord.Top = m_btnFirstRecord.Top;
            m_btnNextRecord.Top = m_btnFirstRecord.Top;
            m_btnPrevRecord.Top = m_btnFirstRecord.Top;
            m_txtCurrRecord.Top = m_btnFirstRecord.Top;
            m_radShowAll.Top = m_btnFirstRecord.Top;
            m_radShowSelected.Top = m_btnFirstRecord.Top;
            m_btnOption.Top = m_btnFirstRecord.Top;

            // The options button sits 14 pixels to the right of the show-selected toggle.
            int iLeft = m_radShowSelected.Right + 14;
            m_btnOption.Left = iLeft;

            int iBottom = m_btnFirstRecord.Height + 15;
            m_grid.Height = this.Height - iBottom - 5;

            m_ListBar.Top = m_grid.Top;
            // The list bar spans the grid height plus the button strip below it.
            m_ListBar.Height = m_grid.Height + iBottom;

            // Leaves a 10-pixel margin in addition to the list bar width.
            m_grid.Width = this.Width - (10 + m_ListBar.Width);
        }

        /// <summary>
        /// Asks listeners to move to the next record through ExecuteCommand. In edit mode, the
        /// column of the active cell is remembered beforehand and the same column is put back into
        /// edit mode on the new active row, so the user stays in the same field across records.
        /// </summary>
        private void m_btnNextRecord_Click(object sender, System.EventArgs e)
        {
            int iCol = -1;

            if (m_blnEditing)
            {
                if (null != m_grid.ActiveCell)
                {
                    iCol = m_grid.ActiveCell.Column.Index;
                    // if exiting a template add row or sorting/grouping cell%row, ignore.
                    string sCaption = m_grid.ActiveCell.Column.Header.Caption;
                    // When the active column's caption is RECORDID, the cell is left as it is;
                    // otherwise the pending edit is committed by leaving edit mode before
                    // navigating.
                    if (string.Equals(sCaption, RecordColumn.RECORDID.ToString()))
                    {
                        //do nothing
                    }
                    else
                    {
                        m_grid.PerformAction(UltraGridAction.ExitEditMode);
                        iCol = m_grid.ActiveCell.Column.Index;
                    }
                }
            }

            if (ExecuteCommand != null)
            {
                ExecuteCommandEventArgs e1 = new ExecuteCommandEventArgs(ViewCommand.reviewerVCNextRecord, null);
                ExecuteCommand(this, e1);
            }

            if (m_blnEditing)
            {
                // The column is restored only on a data row. A group-by row, or no active row at
                // all, leaves editing off.
                if (iCol > -1 && m_grid.ActiveRow != null && m_grid.ActiveRow.IsDataRow)
                {
                    m_grid.ActiveRow.Cells[iCol].Activate();
                    m_grid.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
        }

        /// <summary>
        /// Same pattern as the next-record handler, raising reviewerVCLastRecord.
        /// </summary>
        private void m_btnLastRecord_Click(object sender, System.EventArgs e)
        {
            int iCol = -1;

            if (m_blnEditing)
            {
                if (null != m_grid.ActiveCell)
                {
                    iCol = m_grid.ActiveCell.Column.Index;
                    // if exiting a template add row or sorting/grouping cell%row, ignore.
                    string sCaption = m_grid.ActiveCell.Column.Header.Caption;
                    if (string.Equals(sCaption, RecordColumn.RECORDID.ToString()))
                    {
                        //do nothing
                    }
                    else
                    {
                        m_grid.PerformAction(UltraGridAction.ExitEditMode);
                        iCol = m_grid.ActiveCell.Column.Index;
                    }
                }
            }

            if (ExecuteCommand != null)
            {
                ExecuteCommandEventArgs e1 = new ExecuteCommandEventArgs(ViewCommand.reviewerVCLastRecord, null);
                ExecuteCommand(this, e1);
            }

            if (m_blnEditing)
            {
                if (iCol > -1 && m_grid.ActiveRow != null && m_grid.ActiveRow.IsDataRow)
                {
                    m_grid.ActiveRow.Cells[iCol].Activate();
                    m_grid.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
        }

        /// <summary>
        /// Same pattern as the next-record handler, raising reviewerVCFirstRecord.
        /// </summary>
        private void m_btnFirstRecord_Click(object sender, System.EventArgs e)
        {
            int iCol = -1;

            if (m_blnEditing)
            {
                if (null != m_grid.ActiveCell)
                {
                    iCol = m_grid.ActiveCell.Column.Index;
                    // if exiting a template add row or sorting/grouping cell%row, ignore.
                    string sCaption = m_grid.ActiveCell.Column.Header.Caption;
                    if (string.Equals(sCaption, RecordColumn.RECORDID.ToString()))
                    {
                        //do nothing
                    }
                    else
                    {
                        m_grid.PerformAction(UltraGridAction.ExitEditMode);
                        iCol = m_grid.ActiveCell.Column.Index;
                    }
                }
            }

            if (ExecuteCommand != null)
            {
                ExecuteCommandEventArgs e1 = new ExecuteCommandEventArgs(ViewCommand.reviewerVCFirstRecord, null);
                ExecuteCommand(this, e1);
            }

            if (m_blnEditing)
            {
                if (iCol > -1 && m_grid.ActiveRow != null && m_grid.ActiveRow.IsDataRow)
                {
                    m_grid.ActiveRow.Cells[iCol].Activate();
                    m_grid.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
        }

        /// <summary>
        /// Same pattern as the next-record handler, raising reviewerVCPreviousRecord. The Up arrow
        /// in the grid reaches this method through PerformClick.
        /// </summary>
        private void m_btnPrevRecord_Click(object sender, System.EventArgs e)
        {
            int iCol = -1;

            if (m_blnEditing)
            {
                if (null != m_grid.ActiveCell)
                {
                    iCol = m_grid.ActiveCell.Column.Index;
                    // if exiting a template add row or sorting/grouping cell%row, ignore.
                    string sCaption = m_grid.ActiveCell.Column.Header.Caption;
                    if (string.Equals(sCaption, RecordColumn.RECORDID.ToString()))
                    {
                        //do nothing
                    }
                    else
                    {
                        m_grid.PerformAction(UltraGridAction.ExitEditMode);
                        iCol = m_grid.ActiveCell.Column.Index;
                    }
                }
            }

            if (ExecuteCommand != null)
            {
                ExecuteCommandEventArgs e1 = new ExecuteCommandEventArgs(ViewCommand.reviewerVCPreviousRecord, null);
                ExecuteCommand(this, e1);
            }

            if (m_blnEditing)
            {
                if (iCol > -1 && m_grid.ActiveRow != null && m_grid.ActiveRow.IsDataRow)
                {
                    m_grid.ActiveRow.Cells[iCol].Activate();
                    m_grid.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
        }

        /// <summary>
        /// Return parses the box and asks listeners to go to that number through
        /// reviewerVCNavigateToRecord. The number is passed exactly as typed, which is the 1-based
        /// form shown in the box. Every key is also sorted for KeyPress: only the digit row, numpad
        /// digits and Backspace, without Shift, are let through.
        /// </summary>
        private void m_txtCurrRecord_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            m_blnNonNumericKeyPress = false;
            if (e.KeyCode == Keys.Return)
            {
                Int32 lIndex;
                // An empty box, non-digits or a value beyond the int range fail TryParse; an error
                // is shown and focus stays in the box.
                if (!int.TryParse(m_txtCurrRecord.Text, out lIndex))
                {
                    MessageBox.Show(ReviewerDesktopDotNet.NavigateTableInvalidNumber, ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    m_txtCurrRecord.Focus();
                    return;
                }
                if (ExecuteCommand != null)
                {
                    try
                    {
                        ExecuteCommandEventArgs e1 = new ExecuteCommandEventArgs(ViewCommand.reviewerVCNavigateToRecord, lIndex);
                        ExecuteCommand(this, e1);
                    }
                    catch (System.Exception excep)
                    {
                        MessageBox.Show(excep.Message, ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        m_txtCurrRecord.Focus();
                        return;
                    }
                }
            }

            // Return is not a digit either, so it is also marked non-numeric and its KeyPress
            // character is suppressed.
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) &&
                (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) &&
                (e.KeyCode != Keys.Back))
            // not a valid number
            {
                m_blnNonNumericKeyPress = true;
            }

            // Shift with a digit key types a symbol, so any key pressed with Shift alone is
            // rejected. Other modifiers are not checked here.
            if (Control.ModifierKeys == Keys.Shift)
            {
                m_blnNonNumericKeyPress = true;
            }
        }

        /// <summary>
        /// Swallows the character when KeyDown flagged the key, which keeps letters and symbols out
        /// of the box.
        /// </summary>
        private void m_txtCurrRecord_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (m_blnNonNumericKeyPress)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// When the box loses focus, any number that differs from the active record's number (index
        /// + 1) is reset to it, so an abandoned entry is not left on screen. With no active record,
        /// unparsable text is cleared but a number is left as typed.
        /// </summary>
        private void m_txtCurrRecord_LostFocus(object sender, System.EventArgs e)
        {
            Int32 lIndex;
            if (!int.TryParse(m_txtCurrRecord.Text, out lIndex))
            {
                if (m_ActiveRecord != null)
                {
                    m_txtCurrRecord.Text = (m_pPresenter.GetIndexForRecord(m_ActiveRecord) + 1).ToString();
                }
                else
                {
                    m_txtCurrRecord.Text = "";
                }
            }
            else
            {
                if (m_ActiveRecord != null)
                {
                    int iIndexOfActiveRecord = m_pPresenter.GetIndexForRecord(m_ActiveRecord);
                    if (lIndex != iIndexOfActiveRecord + 1)
                    {
                        m_txtCurrRecord.Text = (iIndexOfActiveRecord + 1).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Fires both when the toggle is checked and when it is unchecked; only the checked case
        /// acts. It clears the record box, removes the other toggle's border and asks listeners to
        /// show all records under a wait cursor.
        /// </summary>
        private void m_radShowAll_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radShowAll.Checked)
            {
                m_radShowSelected.FlatAppearance.BorderSize = 0;

                if (ExecuteCommand != null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        m_txtCurrRecord.Text = "";

                        ExecuteCommandEventArgs e1 = new ExecuteCommandEventArgs(ViewCommand.reviewerVCShowAllRecords, null);
                        ExecuteCommand(this, e1);
                    }
                    catch (System.Exception excep)
                    {
                        MessageBox.Show(excep.Message, ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the show-all handler; it raises reviewerVCShowSelectedRecords.
        /// </summary>
        private void m_radShowSelected_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radShowSelected.Checked)
            {
                m_radShowAll.FlatAppearance.BorderSize = 0;

                if (ExecuteCommand != null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        m_txtCurrRecord.Text = "";

                        ExecuteCommandEventArgs e1 = new ExecuteCommandEventArgs(ViewCommand.reviewerVCShowSelectedRecords, null);
                        ExecuteCommand(this, e1);
                    }
                    catch (System.Exception excep)
                    {
                        MessageBox.Show(excep.Message, ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the toggle restores the normal background and keeps a highlight border only if
        /// it is checked, so the border marks the current mode.
        /// </summary>
        private void m_radShowSelected_MouseLeave(object sender, System.EventArgs e)
        {
            if (m_radShowSelected.Checked)
            {
                m_radShowSelected.FlatAppearance.BorderSize = 1;
                m_radShowSelected.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            }
            else
            {
                m_radShowSelected.FlatAppearance.BorderSize = 0;
            }
            m_radShowSelected.BackColor = System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// Hovering always shows a border and the caption colour, whether or not the toggle is
        /// checked.
        /// </summary>
        private void m_radShowSelected_MouseEnter(object sender, System.EventArgs e)
        {
            m_radShowSelected.FlatAppearance.BorderSize = 1;
            m_radShowSelected.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            m_radShowSelected.BackColor = System.Drawing.SystemColors.ActiveCaption;
        }

        /// <summary>
        /// Same styling rule as the show-selected toggle; Bind also calls it directly to draw the
        /// checked state.
        /// </summary>
        private void m_radShowAll_MouseLeave(object sender, System.EventArgs e)
        {
            if (m_radShowAll.Checked)
            {
                m_radShowAll.FlatAppearance.BorderSize = 1;
                m_radShowAll.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            }
            else
            {
                m_radShowAll.FlatAppearance.BorderSize = 0;
            }
            m_radShowAll.BackColor = System.Drawing.SystemColors.Control;
        }

        private void m_radShowAll_MouseEnter(object sender, System.EventArgs e)
        {
            m_radShowAll.FlatAppearance.BorderSize = 1;
            m_radShowAll.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            m_radShowAll.BackColor = System.Drawing.SystemColors.ActiveCaption;
        }

        /// <summary>
        /// Enables the options-menu items from the current state and shows the menu. Undo and redo
        /// follow the presenter only in edit mode. When the grid is empty or its top-level rows are
        /// group rows, the row-wise actions are off and statistics are on only for grouped rows.
        /// Otherwise select-all is on only in show-all mode and statistics are off. Reports is
        /// always on.
        /// </summary>
        private void m_btnOption_Click(object sender, System.EventArgs e)
        {
            if (m_blnEditing)
            {
                m_menuItemRedo.Enabled = m_pPresenter.HasRedos;
                m_menuItemUndo.Enabled = m_pPresenter.HasUndos;
            }
            else
            {
                m_menuItemUndo.Enabled = false;
                m_menuItemRedo.Enabled = false;
            }

            // Checking only Rows[0] is enough, because with grouping every top-level row is a
            // group-by row.
            if (0 == m_grid.Rows.Count || ((0 < m_grid.Rows.Count) && (m_grid.Rows[0] is UltraGridGroupByRow)))
            {
                m_menuItemSelAll.Enabled = false;
                m_menuItemInvert.Enabled = false;
                m_menuItemExportToExcel.Enabled = false;
                m_menuItemClear.Enabled = m_menuItemClear.Enabled = 0 < m_pPresenter.SelectionCount;
                m_menuItemGenerateStatistics.Enabled = false;

                if (0 < m_grid.Rows.Count)
                {
                    // there are some records in the grid but they are grouped
                    // so we enable "generate stats" menu item
                    m_menuItemGenerateStatistics.Enabled = true;
                }
            }
            else
            {
                // Clear depends only on whether the presenter holds any selection, not on which
                // rows are shown.
                m_menuItemClear.Enabled = 0 < m_pPresenter.SelectionCount;

                if (m_radShowAll.Checked)
                {
                    m_menuItemSelAll.Enabled = true;
                }
                else
                {
                    m_menuItemSelAll.Enabled = false;
                }
                m_menuItemInvert.Enabled = true;
                m_menuItemExportToExcel.Enabled = true;
                m_menuItemGenerateStatistics.Enabled = false;
            }

            m_menuItemReports.Enabled = true;

            // The menu opens at the click point relative to the button, or below the button when
            // the click did not come from the mouse.
            System.Windows.Forms.MouseEventArgs me = e as System.Windows.Forms.MouseEventArgs;
            System.Drawing.Point pnt = (me != null) ? me.Location : new System.Drawing.Point(0, m_btnOption.Height);
            m_btnOptionContextMenu.Show(m_btnOption, pnt);
        }

        /// <summary>
        /// Raises reviewerVCUndoEdit; an error from a listener is shown with the undo-error
        /// caption.
        /// </summary>
        private void m_menuItemUndo_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ExecuteCommand != null)
                {
                    ExecuteCommandEventArgs e1 = new ExecuteCommandEventArgs(ViewCommand.reviewerVCUndoEdit, null);
                    ExecuteCommand(this, e1);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, ReviewerDesktopDotNet.TableUndoEditError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Raises reviewerVCRedoEdit; an error from a listener is shown with the redo-error
        /// caption.
        /// </summary>
        private void m_menuItemRedo_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ExecuteCommand != null)
                {
                    ExecuteCommandEventArgs e1 = new ExecuteCommandEventArgs(ViewCommand.reviewerVCRedoEdit, null);
                    ExecuteCommand(this, e1);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, ReviewerDesktopDotNet.TableRedoEditError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The selection itself is held by listeners; this handler and the ones below only forward
        /// the command.
        /// </summary>
        private void m_menuItemClear_Click(object sender, System.EventArgs e)
        {
            if (ExecuteCommand != null)
            {
                // clear selection
                ExecuteCommandEventArgs e1 = new ExecuteCommandEventArgs(ViewCommand.reviewerVCClearSelection, null);
                ExecuteCommand(this, e1);
            }
        }

        private void m_menuItemInvert_Click(object sender, EventArgs e)
        {
            if (ExecuteCommand != null)
            {
                // invert selection
                ExecuteCommandEventArgs e1 = new ExecuteCommandEventArgs(ViewCommand.reviewerVCInvertSelection, null);
                ExecuteCommand(this, e1);
            }
        }

        /// <summary>
        /// Asks for a .xls path and raises reviewerVCExport with "path,sessionName" as one
        /// comma-joined string. It then opens the file with its associated program. The open step
        /// runs even when the export raised an error, and a missing file is reported as an error.
        /// </summary>
        private void m_menuItemExportToExcel_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = String.Format(ReviewerDesktopDotNet.DialogFilterForXLSFiles, "*.xls");
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.DefaultExt = "xls";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string sFileName = saveFileDialog.FileName;

                if (ExecuteCommand != null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // export to excel. Second parameter is expected to be a string with all attributes
                        // for the report separated by commas
                        IRevSession ipRevSession = GetSession();
                        string sSessName = "";
                        if (ipRevSession != null)
                            sSessName = ipRevSession.SessionName;
                        // Example argument for file t.xls and session S: "t.xls,S".
                        ExecuteCommandEventArgs e1 = new ExecuteCommandEventArgs(ViewCommand.reviewerVCExport, sFileName + "," + sSessName);
                        ExecuteCommand(this, e1);
                    }
                    catch (System.Exception excep)
                    {
                        // Running out of memory gets its own message; any other error has its text
                        // formatted into the export-error message.
                        if (excep is System.OutOfMemoryException)
                        {
                            string errorMsg = ReviewerDesktopDotNet.ExportToExcelOutOfMemoryError;
                            MessageBox.Show(errorMsg, ReviewerDesktopDotNet.TableExportErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(String.Format(ReviewerDesktopDotNet.TableExportError, excep.Message), ReviewerDesktopDotNet.TableExportErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }

                    try
                    {
                        // A missing file is turned into an exception so that it is reported
                        // through the same message as a failed launch.
                        if (!File.Exists(sFileName))
                        {
                            throw new FileNotFoundException("File Not Found: " + sFileName);
                        }
                        System.Diagnostics.ProcessStartInfo si = new System.Diagnostics.ProcessStartInfo(sFileName);
                        si.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                        // Process.Start with a file name opens the file, maximized, in the program
                        // registered for its extension.
                        System.Diagnostics.Process.Start(si);
                    }
                    catch (System.Exception excep)
                    {
                        if (excep is System.OutOfMemoryException)
                        {
                            string errorMsg = ReviewerDesktopDotNet.ExportToExcelOutOfMemoryError;
                            MessageBox.Show(errorMsg, ReviewerDesktopDotNet.TableExportErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(String.Format(ReviewerDesktopDotNet.ErrorOpeningFile, sFileName) + System.Environment.NewLine + excep.Message, ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the reporting dialog modally over the application window and, unless it was
        /// cancelled, opens the report file it returns. This path does not go through
        /// ExecuteCommand.
        /// </summary>
        private void m_menuItemReports_Click(object sender, System.EventArgs e)
        {
            RevReportingDialog reportDialog = new RevReportingDialog(m_ipApp);
            reportDialog.ShowDialog(m_ipApp.hWnd);
            if (!reportDialog.WasCanceled)
            {
                string sFileName = reportDialog.ReportFile;
                try
                {
                    if (!File.Exists(sFileName))
                    {
                        throw new FileNotFoundException("File Not Found: " + sFileName);
                    }
                    System.Diagnostics.ProcessStartInfo si = new System.Diagnostics.ProcessStartInfo(sFileName);
                    si.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                    System.Diagnostics.Process.Start(si);
                }
                catch (System.Exception excep)
                {
                    MessageBox.Show(String.Format(ReviewerDesktopDotNet.ReportingErrorOpeningReport, sFileName) + "\r\n" + excep.Message, ReviewerDesktopDotNet.ReportingErrorOpeningReportCaption, MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Asks for a text file, raises reviewerVCGenerateStats with "path,session,user", and opens
        /// the file. Unlike export, the file is opened only if raising the command did not throw,
        /// because the open step sits inside the outer try.
        /// </summary>
        private void m_menuItemGenerateStatistics_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = String.Format(ReviewerDesktopDotNet.DialogFilterForTxtAndAllFiles, "*.txt", "*.*");
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.DefaultExt = "txt";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string sFileName = saveFileDialog.FileName;
                if (ExecuteCommand != null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        IRevSession ipRevSession = GetSession();
                        string sSessName = "";
                        string sUserName = "";
                        if (ipRevSession != null)
                        {
                            sSessName = ipRevSession.SessionName;
                            sUserName = ipRevSession.UserName;
                        }
                        ExecuteCommandEventArgs e1 = new ExecuteCommandEventArgs(ViewCommand.reviewerVCGenerateStats, sFileName + "," + sSessName + "," + sUserName);
                        ExecuteCommand(this, e1);

                        //open the stats file
                        try
                        {
                            if (!File.Exists(sFileName))
                            {
                                throw new FileNotFoundException("File Not Found: " + sFileName);
                            }
                            System.Diagnostics.ProcessStartInfo si = new System.Diagnostics.ProcessStartInfo(sFileName);
                            si.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                            System.Diagnostics.Process.Start(si);
                        }
                        catch (System.Exception excep)
                        {
                            MessageBox.Show(String.Format(ReviewerDesktopDotNet.ErrorOpeningFile, sFileName) + System.Environment.NewLine + excep.Message, ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK);
                        }
                    }
                    catch (System.Exception excep)
                    {
                        MessageBox.Show(String.Format(ReviewerDesktopDotNet.TableGenerateStatsError, excep.Message), ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Select-all is forwarded to listeners; the rows are repainted when the selection comes
        /// back through UpdateSelectedRecords.
        /// </summary>
        private void m_menuItemSelAll_Click(object sender, System.EventArgs e)
        {
            if (ExecuteCommand != null)
            {
                // select all
                ExecuteCommandEventArgs e1 = new ExecuteCommandEventArgs(ViewCommand.reviewerVCSelectAll, null);
                ExecuteCommand(this, e1);
            }
        }

        /// <summary>
        /// Hit-tests the mouse point. A press on a scroll bar part only sets m_blnScrolling, so
        /// MouseUp can decide whether to page. A left press on a data row raises SelectionChanged
        /// and then makes the record active. A press whose context is a column re-reads the grid's
        /// active row into ActiveRecord.
        /// </summary>
        private void m_grid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Infragistics.Win.UIElement uiE = m_grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
            if (uiE == null)
            {
                return;
            }

            if ((uiE is ScrollThumbUIElement) || uiE is ScrollTrackSubAreaUIElement || uiE is ScrollArrowUIElement)
            {
                // the user is scrolling the grid
                // when the scrolling is done, we'll do query based paging
                m_blnScrolling = true;
            }
            else if (e.Button == MouseButtons.Left)
            {
                object oContext = uiE.GetContext();
                if (oContext == null)
                {
                    return;
                }

                if (oContext is UltraGridRow)
                {
                    UltraGridRow row = oContext as UltraGridRow;

                    // when control key is pressed, we want to add bar range to an existing selection
                    if (row.ListObject is RevTableRecord)
                    {
                        // In show-selected mode a click never changes the selection; it only moves
                        // the active record.
                        if (!m_radShowSelected.Checked)
                        {
                            if (Control.ModifierKeys == Keys.Shift)
                            {
                                if (SelectionChanged != null)
                                {
                                    // Shift alone sets the third argument, Control alone sets the
                                    // second, and any other combination, including Shift+Control,
                                    // sets neither.
                                    UpdateSelectionEventArgs e1 = new UpdateSelectionEventArgs(row.ListObject as RevTableRecord, false, true);
                                    SelectionChanged(this, e1);
                                }
                            }
                            else if (Control.ModifierKeys == Keys.Control)
                            {
                                if (SelectionChanged != null)
                                {
                                    UpdateSelectionEventArgs e1 = new UpdateSelectionEventArgs(row.ListObject as RevTableRecord, true, false);
                                    SelectionChanged(this, e1);
                                }
                            }
                            else
                            {
                                if (SelectionChanged != null)
                                {
                                    UpdateSelectionEventArgs e1 = new UpdateSelectionEventArgs(row.ListObject as RevTableRecord, false, false);
                                    SelectionChanged(this, e1);
                                }
                            }
                        }

                        ActiveRecord = row.ListObject as RevTableRecord;
                    }
                }
                else if (oContext is UltraGridColumn)
                {
                    // Keeps ActiveRecord and the record box in step with the grid's current active
                    // row.
                    if (m_grid.ActiveRow != null)
                    {
                        ActiveRecord = m_grid.ActiveRow.ListObject as RevTableRecord;
                    }
                }
            }
        }

        /// <summary>
        /// When a scroll-bar drag ends, asks listeners for the next page if the last row is fully
        /// visible, or for the previous page if the scroll position is 0. The end test takes
        /// precedence when both hold, for example when all rows fit on screen. A right click on a
        /// data row builds and shows that row's context menu.
        /// </summary>
        private void m_grid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_blnScrolling)
            {
                bool blnFirstPage = m_grid.ActiveRowScrollRegion.ScrollPosition == 0;
                bool blnLastPage = HasScrolledToEnd();

                if (blnLastPage)
                {
                    if (PageRequest != null)
                    {
                        PageRequestEventArgs pgrevenarg = new PageRequestEventArgs(PageDirection.reviewerPDNext);
                        PageRequest(this, pgrevenarg);
                    }
                }
                else if (blnFirstPage)
                {
                    if (PageRequest != null)
                    {
                        PageRequestEventArgs pgrevenarg = new PageRequestEventArgs(PageDirection.reviewerPRPrevious);
                        PageRequest(this, pgrevenarg);
                    }
                }
                m_blnScrolling = false;
            }
            else if (e.Button == MouseButtons.Right)
            {
                Infragistics.Win.UIElement uiE = m_grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
                if (uiE == null)
                {
                    return;
                }

                RevCommandMenuItem cmnuitem = null;
                UltraGridCell cell = uiE.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                UltraGridRow row = uiE.GetContext(typeof(UltraGridRow)) as UltraGridRow;

                if (cell != null || row != null)
                {
                    if (row == null)
                    {
                        row = cell.Row;
                    }

                    if (row != null)
                    {
                        if (row.ListObject is RevTableRecord)
                        {
                            RevTableRecord rec = row.ListObject as RevTableRecord;

                            // Right-clicking an unselected record raises a plain selection change
                            // for it first; right-clicking inside the current selection keeps that
                            // selection.
                            if (rec != null && !m_pPresenter.IsSelected(rec))
                            {
                                if (SelectionChanged != null)
                                {
                                    UpdateSelectionEventArgs e1 = new UpdateSelectionEventArgs(rec, false, false);
                                    SelectionChanged(this, e1);
                                }
                            }

                            #region General commands

                            //Step 1: clear out the existing commands
                            ToolStripItem[] ltmp = new ToolStripItem[m_RowContextMenu.Items.Count];
                            // Old menu items are disposed and both collections are emptied, so
                            // each right click rebuilds the menu from scratch.
                            m_RowContextMenu.Items.CopyTo(ltmp, 0);
                            foreach (ToolStripItem item in ltmp)
                                item.Dispose();
                            m_RowContextMenu.Items.Clear();

                            RevCommandMenuItem[] tmp = new RevCommandMenuItem[m_SortedDictOfTableContextCommands.Values.Count];
                            m_SortedDictOfTableContextCommands.Values.CopyTo(tmp, 0);
                            foreach (RevCommandMenuItem item in tmp)
                                item.Dispose();
                            m_SortedDictOfTableContextCommands.Clear();

                            //Step 2: general
                            string srevItem = m_cstrGeneralCommandPrefix;

                            // General commands are added for every record.
                            if (m_dictTableCommands.ContainsKey(srevItem))
                            {
                                List<RevTableCommandStub> lstStubs = m_dictTableCommands[srevItem];

                                foreach (RevTableCommandStub cs in lstStubs)
                                {
                                    RevCommandMenuItem mnuitem = new RevTableCommandMenuItem();
                                    try
                                    {
                                        // The stub is read twice: once for SetCommand and once
                                        // inside GetGroupNumberForContextMenuItem. That creates
                                        // two command instances; the rank depends only on the
                                        // command name.
                                        mnuitem.SetCommand(cs.Command, m_ipApp);
                                        m_SortedDictOfTableContextCommands.Add(GetGroupNumberForContextMenuItem(cs), mnuitem);

                                    }
                                    catch
                                    {
                                        //continue
                                        //it would happen if a command somehow is not derived from
                                        //IRevTableContextMenuGeneralItem, and that is a programming error
                                        //and should never happen.
                                    }
                                }
                            }
                            #endregion

                            #region Multi error type commands

                            //Step 3: multi error type
                            srevItem = m_cstrMultiErrorTypeCommandPrefix;

                            if (m_dictTableCommands.ContainsKey(srevItem))
                            {
                                // The error type comes from the record's REVIEWERCODE text. A code
                                // that is not an integer skips all multi-error-type commands.
                                string recErrorType = rec[RecordColumn.REVIEWERCODE].ToString();
                                int errorType = 0;

                                if (int.TryParse(recErrorType, out errorType))
                                {
                                    reviewerErrorType ReviewerErrType = (reviewerErrorType)errorType;

                                    List<RevTableCommandStub> lstStubs = m_dictTableCommands[srevItem];

                                    foreach (RevTableCommandStub cs in lstStubs)
                                    {
                                        // A stub whose command could not be created gives null
                                        // here and is skipped.
                                        IRevTableContextMenuMultiErrorTypeItem errorTypeItem = cs.Command as IRevTableContextMenuMultiErrorTypeItem;
                                        if (errorTypeItem != null)
                                        {
                                            IReviewerErrorTypeSet setofErrorTypes = errorTypeItem.ReviewerErrorTypeSet;

                                            // Only commands whose error-type set contains this
                                            // record's type are added.
                                            if (setofErrorTypes.ContainsReviewerErrorType(ReviewerErrType))
                                            {
                                                RevCommandMenuItem mnuitem = new RevTableCommandMenuItem();
                                                mnuitem.SetCommand(errorTypeItem as ICommand, m_ipApp);
                                                m_SortedDictOfTableContextCommands.Add(GetGroupNumberForContextMenuItem(cs), mnuitem);
                                            }
                                        }
                                    }
                                }
                            }

                            #endregion

                            #region Category specific commands
                            //Step 4: category specific
                            srevItem = m_cstrCategoryCommandPrefix + rec[RecordColumn.REVIEWERCATEGORY].ToString();

                            // Category keys are "right_" followed by the category text.
                            // InitializeViewCommands builds them from the integer category value,
                            // so category 5 is looked up as "right_5". The general key "right_All"
                            // shares the same prefix.
                            if (m_dictTableCommands.ContainsKey(srevItem))
                            {
                                List<RevTableCommandStub> lstStubs = m_dictTableCommands[srevItem];

                                foreach (RevTableCommandStub cs in lstStubs)
                                {
                                    // Mini-browser commands are added the same way as the others;
                                    // the only difference is that their item is also kept in
                                    // cmnuitem.
                                    IRevTableMiniBrowserOpen miniBrowser = cs.Command as IRevTableMiniBrowserOpen;
                                    if (miniBrowser != null)
                                    {
                                        cmnuitem = new RevTableCommandMenuItem();
                                        cmnuitem.SetCommand(miniBrowser as ICommand, m_ipApp);
                                        m_SortedDictOfTableContextCommands.Add(GetGroupNumberForContextMenuItem(cs), cmnuitem);
                                    }
                                    else
                                    {
                                        RevCommandMenuItem mnuitem = new RevTableCommandMenuItem();
                                        mnuitem.SetCommand(cs.Command, m_ipApp);
                                        m_SortedDictOfTableContextCommands.Add(GetGroupNumberForContextMenuItem(cs), mnuitem);
                                    }
                                }
                            }
                            #endregion

                            #region Multi category commands
                            //Step 5: multi category
                            srevItem = m_cstrMultiCateogryCommandPrefix;

                            // The record's category is compared as text against each command's
                            // category set.
                            if (m_dictTableCommands.ContainsKey(srevItem))
                            {
                                string category = rec[RecordColumn.REVIEWERCATEGORY].ToString();
                                List<RevTableCommandStub> lstStubs = m_dictTableCommands[srevItem];

                                foreach (RevTableCommandStub cs in lstStubs)
                                {
                                    IRevTableContextMenuMultiCategoryItem category2Item = cs.Command as IRevTableContextMenuMultiCategoryItem;
                                    if (category2Item != null)
                                    {
                                        IReviewerErrorClassSet setofCategory2 = category2Item.CategorySet;

                                        if ((setofCategory2 as ReviewerErrorClassSet).ContainsReviewerErrorClass(category))
                                        {
                                            ICommand comandtemp = category2Item as ICommand;
                                            RevCommandMenuItem mnuitem = new RevTableCommandMenuItem();
                                            mnuitem.SetCommand(comandtemp, m_ipApp);
                                            m_SortedDictOfTableContextCommands.Add(GetGroupNumberForContextMenuItem(cs), mnuitem);
                                        }
                                    }
                                }
                            }
                            #endregion

                            #region ReviewerCode specific commands
                            //Step 6: reviewerCode specific
                            srevItem = m_cstrSmartMenuCommandPrefix + rec[RecordColumn.REVIEWERCODE].ToString();

                            // ReviewerCode-specific commands are keyed on "smart_" plus the code
                            // text, and each uses its command Name as the menu text.
                            if (m_dictTableCommands.ContainsKey(srevItem))
                            {
                                List<RevTableCommandStub> lstStubs = m_dictTableCommands[srevItem];

                                foreach (RevTableCommandStub cs in lstStubs)
                                {
                                    ICommand command = cs.Command;
                                    RevCommandMenuItem mnuitem = new RevTableCommandMenuItem();
                                    mnuitem.SetCommand(command, m_ipApp);
                                    mnuitem.Text = command.Name;
                                    m_SortedDictOfTableContextCommands.Add(GetGroupNumberForContextMenuItem(cs), mnuitem);
                                }
                            }
                            #endregion

                            // when the sampling status command is present, the correction
                            // and verification status commands are not shown
                            if (m_SortedDictOfTableContextCommands.ContainsKey(1))
                            {
                                // Ranks 1, 2 and 3 are the sampling, correction and verification
                                // status commands, as assigned in
                                // GetGroupNumberForContextMenuItem.
                                if (m_SortedDictOfTableContextCommands.ContainsKey(2))
                                    m_SortedDictOfTableContextCommands.Remove(2);
                                if (m_SortedDictOfTableContextCommands.ContainsKey(3))
                                    m_SortedDictOfTableContextCommands.Remove(3);
                            }

                            //get and insert seperators
                            int grpnum = 0;
                            // Separators follow the rank's tens digit: one is inserted before the
                            // first item whose rank / 10 is larger than the current group.
                            // Example: ranks 2, 11, 13, 21 and 57 give [2] - [11, 13] - [21] -
                            // [57]. Ranks 1 to 9 fall in group 0, so no separator comes before the
                            // first item.
                            foreach (KeyValuePair<int, RevCommandMenuItem> kvpair in m_SortedDictOfTableContextCommands)
                            {
                                if (kvpair.Key / 10 > grpnum)
                                {
                                    m_RowContextMenu.Items.Add("-");
                                    m_RowContextMenu.Items.Add(kvpair.Value);
                                    grpnum = kvpair.Key / 10;
                                }
                                else
                                {
                                    m_RowContextMenu.Items.Add(kvpair.Value);
                                }
                            }

                            // Shown at the click point, in grid coordinates.
                            m_RowContextMenu.Show(m_grid, new System.Drawing.Point(e.X, e.Y));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same paging test as MouseUp on every wheel notch: at the bottom it requests the
        /// next page, and at scroll position 0 the previous page. Turning the wheel while already
        /// at the top or bottom raises a new request on every notch.
        /// </summary>
        private void m_grid_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            bool blnFirstPage = m_grid.ActiveRowScrollRegion.ScrollPosition == 0;
            bool blnLastPage = HasScrolledToEnd();

            if (blnLastPage)
            {
                if (PageRequest != null)
                {
                    PageRequestEventArgs pgrevenarg = new PageRequestEventArgs(PageDirection.reviewerPDNext);
                    PageRequest(this, pgrevenarg);
                }
            }
            else if (blnFirstPage)
            {
                if (PageRequest != null)
                {
                    PageRequestEventArgs pgrevenarg = new PageRequestEventArgs(PageDirection.reviewerPRPrevious);
                    PageRequest(this, pgrevenarg);
                }
            }
        }

        /// <summary>
        /// After scrolling, if the active record is still on screen but the grid's active row is a
        /// different row, the active row is set back to that record. AfterActiveRowChanged is
        /// turned off meanwhile, so the restore is not reported as a user change. A null active
        /// record counts as not visible, so nothing happens.
        /// </summary>
        private void m_grid_AfterRowRegionScroll(object sender, RowScrollRegionEventArgs e)
        {
            if (IsVisible(m_ActiveRecord))
            {
                bool blnActiveRecord = false;
                if (m_grid.ActiveRow != null)
                {
                    RevTableRecord aRevTableRecord = m_grid.ActiveRow.ListObject as RevTableRecord;
                    if (m_ActiveRecord != null && aRevTableRecord != null)
                    {
                        blnActiveRecord = m_ActiveRecord.Equals(aRevTableRecord);
                    }
                }

                if (!blnActiveRecord)
                {
                    // suppress the active row event while the active record is restored
                    m_grid.EventManager.SetEnabled(GridEventIds.AfterActiveRowChanged, false);

                    ActiveRecord = m_ActiveRecord;

                    m_grid.EventManager.SetEnabled(GridEventIds.AfterActiveRowChanged, true);
                }
            }
        }

        /// <summary>
        /// Selects the record unless it is already selected or show-selected mode is on. It then
        /// runs every double-click command registered for the record's category, each on a new
        /// instance that gets m_ipApp through OnCreate before OnClick. A failure in one command is
        /// swallowed so the remaining ones still run.
        /// </summary>
        private void m_grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e != null && e.Row != null && e.Row.Cells != null)
            {
                RevTableRecord record = e.Row.ListObject as RevTableRecord;

                if (!m_radShowSelected.Checked)
                {
                    if (record != null && !m_pPresenter.IsSelected(record))
                    {
                        UpdateSelectionEventArgs e1 = new UpdateSelectionEventArgs(record, false, false);
                        if (SelectionChanged != null)
                        {
                            SelectionChanged(this, e1);
                        }
                    }
                }

                //execute the command that is available for this record
                if (null != record)
                {
                    // Example key: category 3 gives "dbl_3", the same form InitializeViewCommands
                    // builds from the integer category.
                    string category = m_cstrDoubleClickCommandPrefix + record[RecordColumn.REVIEWERCATEGORY].ToString();

                    if (m_dictTableCommands.ContainsKey(category))
                    {
                        List<RevTableCommandStub> lstStubs = m_dictTableCommands[category];
                        foreach (RevTableCommandStub cs in lstStubs)
                        {
                            try
                            {
                                ICommand comandtemp = cs.Command;
                                comandtemp.OnCreate(m_ipApp);
                                comandtemp.OnClick();
                            }
                            catch (System.Exception) { }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each committed cell change raises RecordUpdated with the row's record. If a listener
        /// throws, the error is shown and RecordRefreshed is raised with the RECORDID, asking
        /// listeners to refresh that record so the rejected value does not stay on screen.
        /// </summary>
        private void m_grid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Row != null)
            {
                object listObj = e.Cell.Row.ListObject;

                if (listObj != null && (listObj is RevTableRecord))
                {
                    if (RecordUpdated != null)
                    {
                        try
                        {
                            RecordUpdated(this, listObj as RevTableRecord);
                        }
                        catch (System.Exception excep)
                        {
                            MessageBox.Show(String.Format(ReviewerDesktopDotNet.TableUpdateError, excep.Message), ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            if (RecordRefreshed != null)
                            {
                                RecordRefreshed(this, (int)(listObj as RevTableRecord)[RecordColumn.RECORDID]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles input the grid cannot convert to the column type. Unless the grid is forcing the
        /// exit, the cell stays in edit mode, the grid's own error event is suppressed, and a
        /// message names the expected type for DateTime, int, decimal, double, float and short
        /// columns; other types get no message. On a forced exit the error event is only
        /// suppressed.
        /// </summary>
        private void m_grid_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            if (null == m_grid.ActiveCell)
            {
                //there isn't much we can do here
                return;
            }
            //Check to see if there's any problem with the data,
            //if there is, eat the error, stay in edit mode, otherwise,
            //just let the grid typecast it's default value
            if (!e.ForceExit)
            {
                e.StayInEditMode = true;
                e.RaiseErrorEvent = false;

                if (m_grid.ActiveCell.Column.DataType == typeof(DateTime))
                {
                    MessageBox.Show(
                        this,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputDate,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
                else if (m_grid.ActiveCell.Column.DataType == typeof(int))
                {
                    MessageBox.Show(
                        this,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputNumeric,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
                else if (m_grid.ActiveCell.Column.DataType == typeof(decimal))
                {
                    MessageBox.Show(
                        this,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputDecimal,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
                else if (m_grid.ActiveCell.Column.DataType == typeof(double))
                {
                    MessageBox.Show(
                        this,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputDouble,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
                else if (m_grid.ActiveCell.Column.DataType == typeof(float))
                {
                    MessageBox.Show(
                        this,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputSingle,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
                else if (m_grid.ActiveCell.Column.DataType == typeof(short))
                {
                    MessageBox.Show(
                        this,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputSmallInt,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
            }
            else
            {
                e.RaiseErrorEvent = false;
            }
        }

        /// <summary>
        /// Shows a message when the data typed into the active cell does not match the
        /// column's data type, and cancels the grid's own error dialog.
        /// </summary>
        private void m_grid_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
        {
            if (null == m_grid.ActiveCell)
            {
                //there isn't much we can do here
                return;
            }
            // Errors that are not data errors are left to the grid's default handling. For data
            // errors the grid's own dialog is cancelled, even for column types that get no message
            // here.
            if (e.ErrorType == ErrorType.Data)
            {
                if (m_grid.ActiveCell.Column.DataType == typeof(DateTime))
                {
                    MessageBox.Show(
                        this,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputDate,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
                else if (m_grid.ActiveCell.Column.DataType == typeof(int))
                {
                    MessageBox.Show(
                        this,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputNumeric,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
                else if (m_grid.ActiveCell.Column.DataType == typeof(decimal))
                {
                    MessageBox.Show(
                        this,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputDecimal,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
                else if (m_grid.ActiveCell.Column.DataType == typeof(double))
                {
                    MessageBox.Show(
                        this,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputDouble,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
                else if (m_grid.ActiveCell.Column.DataType == typeof(float))
                {
                    MessageBox.Show(
                        this,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputSingle,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
                else if (m_grid.ActiveCell.Column.DataType == typeof(short))
                {
                    MessageBox.Show(
                        this,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputSmallInt,
                        ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Up and Down move between records instead of scrolling rows: they click the previous and
        /// next buttons, so navigation goes through ExecuteCommand. In edit mode the edit is closed
        /// first and a cell on the new row is put back into edit mode. Left, Right and Tab move
        /// between cells, and Return on the last cell moves to the next record. Any exception is
        /// swallowed.
        /// </summary>
        private void m_grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (!m_blnEditing)
                {
                    // Outside edit mode only Up and Down are intercepted; every other key keeps
                    // the grid's default behaviour.
                    if (e.KeyCode == Keys.Up)
                    {
                        // this is to disable scrolling the grid
                        e.Handled = true;
                        // need to use PerformClick instead of direct call so the button has focus and has
                        // repetitive clicks
                        m_btnPrevRecord.PerformClick();
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        // this is to disable scrolling the grid
                        e.Handled = true;
                        m_btnNextRecord.PerformClick();
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        e.Handled = true;

                        // because we are going to disable the results the key down event generates,
                        // we need to clean up the edit cell.
                        m_grid.PerformAction(UltraGridAction.ExitEditMode);

                        m_btnPrevRecord.PerformClick();

                        // After moving back, the target is the first cell of the last row; moving
                        // forward targets the first cell of the first row.
                        m_grid.PerformAction(UltraGridAction.LastRowFirstCell);

                        // this is to disable scrolling the grid
                        e.Handled = true;

                        // This seems to fix the problem dealing with cells turning grey, at that point,
                        // we select the edit cell and we automatically enter edit mode because after exiting
                        // a message loop, we immedately automatically execute F2, which forces the cell right back
                        // into edit mode.
                        m_grid.PerformAction(UltraGridAction.EnterEditMode);
                        m_grid.PerformAction(UltraGridAction.ToggleEditMode);
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        // because we are going to disable the results the key down event generates,
                        // we need to clean up the edit cell.
                        m_grid.PerformAction(UltraGridAction.ExitEditMode);

                        // go to next record
                        m_btnNextRecord.PerformClick();

                        m_grid.PerformAction(UltraGridAction.FirstRowFirstCell);

                        // this is to disable scrolling the grid
                        e.Handled = true;

                        // This seems to fix the problem dealing with cells turning grey, at that point,
                        // we select the edit cell and we automatically enter edit mode because after exiting
                        // a message loop, we immedately automatically execute F2, which forces the cell right back
                        // into edit mode.
                        m_grid.PerformAction(UltraGridAction.EnterEditMode);
                        m_grid.PerformAction(UltraGridAction.ToggleEditMode);
                    }
                    else if (e.KeyCode == Keys.Left)
                    {
                        if (m_grid.ActiveCell != null)
                        {
                            // Column 0 has no left neighbour, so Left there gets no special
                            // handling.
                            if (m_grid.ActiveCell.Column.Index > 0)
                            {
                                int index = m_grid.ActiveCell.Column.Index;

                                string sCap = m_grid.ActiveRow.Band.Columns[index - 1].Header.Caption;

                                // Moving left stops before the RECORDID column, compared by
                                // caption and ignoring case, so the ID cell is never entered this
                                // way.
                                if (string.Compare(sCap, RecordColumn.RECORDID.ToString(), true) != 0)
                                {
                                    m_grid.PerformAction(UltraGridAction.ExitEditMode);
                                    m_grid.PerformAction(UltraGridAction.PrevCellByTab);
                                    // this is to disable scrolling the grid
                                    e.Handled = true;

                                    // This seems to fix the problem dealing with cells turning grey, at that point,
                                    // we select the edit cell and we automatically enter edit mode because after exiting
                                    // a message loop, we immedately automatically execute F2, which forces the cell right back
                                    // into edit mode.
                                    m_grid.PerformAction(UltraGridAction.EnterEditMode);
                                    m_grid.PerformAction(UltraGridAction.ToggleEditMode);
                                }
                            }
                        }
                    }
                    else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                    {
                        if (m_grid.ActiveCell != null)
                        {
                            // Right and Tab move one cell forward unless the active cell is the
                            // last one. Return always goes to the else branch.
                            if (m_grid.ActiveCell.Column.Index < m_grid.ActiveRow.Cells.Count - 1 && e.KeyCode != Keys.Return)
                            {
                                m_grid.PerformAction(UltraGridAction.ExitEditMode);
                                m_grid.PerformAction(UltraGridAction.NextCellByTab);
                                // this is to disable scrolling the grid
                                e.Handled = true;

                                // This seems to fix the problem dealing with cells turning grey, at that point,
                                // we select the edit cell and we automatically enter edit mode because after exiting
                                // a message loop, we immedately automatically execute F2, which forces the cell right back
                                // into edit mode.
                                m_grid.PerformAction(UltraGridAction.EnterEditMode);
                                m_grid.PerformAction(UltraGridAction.ToggleEditMode);
                            }
                            else
                            {
                                if (e.KeyCode == Keys.Return)
                                {
                                    // in older versions, the enter key would trigger an ItemUp.PerformClick event,
                                    // if this is not suppressed, the grid will post its message to te next visible window,
                                    // which behaves as if the user hit Enter and the Item is activated.
                                    e.SuppressKeyPress = true;
                                    // Return moves to the next record only when the active row's
                                    // index is below the last top-level row index; on the last row
                                    // it only suppresses the key.
                                    if (m_grid.ActiveCell.Row.Index < m_grid.Rows.Count - 1)
                                    {
                                        m_grid.PerformAction(UltraGridAction.ExitEditMode);
                                        // go to next record
                                        m_btnNextRecord.PerformClick();
                                        m_grid.PerformAction(UltraGridAction.FirstRowFirstCell);

                                        // this is to disable scrolling the grid
                                        e.Handled = true;

                                        // This seems to fix the problem dealing with cells turning grey, at that point,
                                        // we select the edit cell and we automatically enter edit mode because after exiting
                                        // a message loop, we immedately automatically execute F2, which forces the cell right back
                                        // into edit mode.
                                        m_grid.PerformAction(UltraGridAction.EnterEditMode);
                                        m_grid.PerformAction(UltraGridAction.ToggleEditMode);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Takes a snapshot of the sort and group state before the user's change, so
        /// AfterSortChange can tell a grouping change from plain sorting.
        /// </summary>
        private void m_grid_BeforeSortChange(object sender, BeforeSortChangeEventArgs e)
        {
            m_LastTableState = TableState;
        }

        /// <summary>
        /// Compares the new state with the snapshot. A grouping change clears the active row and
        /// the record box, raises GroupChanged and scrolls back to the first column. Any other
        /// change raises SortChanged with the grid as sender. Listener exceptions are swallowed.
        /// With external header sorting the grid does not reorder the rows itself, so the new order
        /// has to come from listeners.
        /// </summary>
        private void m_grid_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
        {
            RevTableState tableState = TableState;
            // GroupedColumnsChanged is read right after this call, so CompareTo is relied on to
            // set that flag on tableState; its return value is not used.
            tableState.CompareTo(m_LastTableState);

            if (tableState.GroupedColumnsChanged)
            {
                if (GroupChanged != null)
                {
                    try
                    {
                        m_grid.ActiveRow = null;
                        Cursor.Current = Cursors.WaitCursor;
                        GroupChanged(this, new System.EventArgs());
                        m_txtCurrRecord.Text = "";
                    }
                    catch (System.Exception) { }
                    finally { Cursor.Current = Cursors.Default; }
                    m_grid.ActiveColScrollRegion.Scroll(ColScrollAction.FirstColumn);
                }
            }
            else
            {
                if (SortChanged != null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        SortChanged(sender, new System.EventArgs());
                    }
                    catch (System.Exception) { }
                    finally { Cursor.Current = Cursors.Default; }
                }
            }
        }

        /// <summary>
        /// Only group-by rows are reported. The group record is the Tag set in
        /// UpdateView(RevTableGroupList), so a group that was never matched there passes null.
        /// </summary>
        private void m_grid_AfterRowCollapsed(object sender, RowEventArgs e)
        {
            if (e.Row.IsGroupByRow)
            {
                if (GroupRecordCollapsed != null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        GroupRecordEventArgs e1 = new GroupRecordEventArgs(e.Row.Tag as RevTableGroupRecord);
                        GroupRecordCollapsed(this, e1);
                    }
                    catch (System.Exception excep)
                    {
                        MessageBox.Show(String.Format(ReviewerDesktopDotNet.RevTableErrorCollapsingGroup, excep.Message), ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the collapse handler for expanded groups, using the same Tag as the group
        /// record.
        /// </summary>
        private void m_grid_AfterRowExpanded(object sender, RowEventArgs e)
        {
            if (e.Row.IsGroupByRow)
            {
                if (GroupRecordExpanded != null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        GroupRecordEventArgs e1 = new GroupRecordEventArgs(e.Row.Tag as RevTableGroupRecord);
                        GroupRecordExpanded(this, e1);
                    }
                    catch (System.Exception excep)
                    {
                        MessageBox.Show(String.Format(ReviewerDesktopDotNet.RevTableErrorExpandingGroup, excep.Message), ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the grid builds its columns. For each configured field, in Index order, it
        /// finds the column whose property name matches (ignoring case) and sets its position and
        /// caption. Image fields get an image editor and domain fields get a value list, so stored
        /// codes show as pictures or descriptions. Columns with no configured field keep the grid
        /// defaults.
        /// </summary>
        private void m_grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Reads m_revTableFields, which Bind assigns before SetDataBinding triggers this
            // handler.
            IOrderedEnumerable<RevTableField> fieldsInOrder = m_revTableFields.Fields.OrderBy(field => field.Index);

            foreach (RevTableField field in fieldsInOrder)
            {
                UltraGridColumn col = null;

                foreach (UltraGridColumn c in this.m_grid.Rows.Band.Columns)
                {
                    if (c.PropertyDescriptor.Name.Equals(field.Name, StringComparison.OrdinalIgnoreCase))
                    {
                        col = c;
                        break;
                    }
                }

                if (col != null)
                {
                    // Cast without a check, so every matched column's descriptor must be a
                    // RevTableRecordPropertyDescriptor.
                    RevTableRecordPropertyDescriptor rtrpd = col.PropertyDescriptor as RevTableRecordPropertyDescriptor;

                    // in the case of domain list or images, configure the column to show the given table of values
                    if (rtrpd.DisplayAs == PropertyDisplayType.AsImage)
                    {
                        // use the custom made image editor
                        // it displays a list of images next to descriptions of their meanings
                        RevTableRecordImagePropertyDescriptor rtrbipd = rtrpd as RevTableRecordImagePropertyDescriptor;

                        // The editor gets the image table, a default value, the grid font and the
                        // NullText shown for empty cells.
                        col.Editor = new ImageContainerEditor(rtrbipd.Images, rtrbipd.DefaultValue, this.m_grid.Font, m_grid.DisplayLayout.Override.NullText);
                    }
                    else if (rtrpd.DisplayAs == PropertyDisplayType.AsValueList)
                    {
                        // A new ValueList is built on each layout from the domain's key and
                        // description pairs, so the grid shows the description for each stored
                        // key.
                        ValueList valueList = new ValueList();

                        RevTableRecordDomainPropertyDescriptor valueListSource = rtrpd as RevTableRecordDomainPropertyDescriptor;

                        //fetch the values for display
                        foreach (KeyValuePair<object, string> kvp in valueListSource.DomainValues)
                            valueList.ValueListItems.Add(kvp.Key, kvp.Value);

                        //assign the newly created value list to column
                        col.ValueList = valueList;
                    }

                    //re-arrange columns
                    col.Header.VisiblePosition = field.Index;
                    // The visible position follows field.Index, and the caption is the field alias
                    // rather than the property name.
                    col.Header.Caption = field.Alias;
                }
            }
        }

        /// <summary>
        /// For image columns the group row shows the image for its value; the group row's text is
        /// set later in UpdateView(RevTableGroupList).
        /// </summary>
        private void m_grid_InitializeGroupByRow(object sender, Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventArgs e)
        {
            RevTableRecordPropertyDescriptor rtrpd = e.Row.Column.PropertyDescriptor as RevTableRecordPropertyDescriptor;

            // in the case of domain list or images, configure the column to show only the images of the given table of values,
            // in the group by bar
            if (rtrpd.DisplayAs == PropertyDisplayType.AsImage)
                (e.Row as Infragistics.Win.UltraWinGrid.UltraGridRow).Appearance.Image = (rtrpd as RevTableRecordImagePropertyDescriptor).GetImage(e.Row.Value);
        }

        /// <summary>
        /// Sets the list-bar tooltip to the hovered item's command tooltip when exactly one stub is
        /// stored under the item key. A single ToolTip serves the whole bar, so its text changes as
        /// the mouse moves between items. Each hover creates a new command instance.
        /// </summary>
        private void m_ListBar_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            if (((Infragistics.Win.UIElement)e.Element).GetType() == typeof(Infragistics.Win.UltraWinListBar.ItemUIElement))
            {
                Infragistics.Win.UltraWinListBar.ItemUIElement itemElement = e.Element as Infragistics.Win.UltraWinListBar.ItemUIElement;
                Infragistics.Win.UltraWinListBar.Item item = itemElement.Item;

                if (m_dictTableCommands.ContainsKey(item.Key))
                {
                    List<RevTableCommandStub> lstStubs = m_dictTableCommands[item.Key];

                    if (1 == lstStubs.Count)
                    {
                        RevTableCommandStub cs = lstStubs[0];
                        m_ListBarToolTip.SetToolTip(m_ListBar, cs.Command.Tooltip);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the command of a clicked button item. The edit-toggle command, recognised by its
        /// exact name, is handled by OnEditModeChange so this dialog can commit the active cell and
        /// ask about saving. Any other command is created, given m_ipApp through OnCreate and
        /// clicked. Exceptions are swallowed.
        /// </summary>
        private void m_ListBar_ItemSelected(object sender, ItemEventArgs e)
        {
            if (m_dictTableCommands.ContainsKey(e.Item.Key))
            {
                List<RevTableCommandStub> lstStubs = m_dictTableCommands[e.Item.Key];

                if (1 == lstStubs.Count)
                {
                    RevTableCommandStub cs = lstStubs[0];

                    try
                    {
                        ICommand comandtemp = cs.Command;

                        // if the command is start stop editing, we'll handle those separately
                        // as we need to provide additional functionality for RevTableGUIDialog.
                        if (String.Equals(comandtemp.Name, "DataReviewer_ToggleTableEditMode", StringComparison.Ordinal))
                        {
                            OnEditModeChange();
                        }
                        else
                        {
                            comandtemp.OnCreate(m_ipApp);
                            comandtemp.OnClick();
                        }
                    }
                    catch (System.Exception) { }
                }
            }
        }
        #endregion

        #region Binding Event Handlers

        /// <summary>
        /// Called when the shared field set changes. It replaces the view's own set with a new one
        /// built from the shared set and passes it to FieldsChanged listeners. A null shared set is
        /// ignored and the old set is kept.
        /// </summary>
        private void OnFieldsChanged()
        {
            if (m_ipRevTableGUIProperties.Fields == null)
                return;
            m_revTableFields = new RevTableFields(m_ipRevTableGUIProperties.Fields as RevTableFields);

            try
            {
                if (FieldsChanged != null)
                {
                    FieldsChanged(this, m_revTableFields);
                }
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Toggles table editing based on m_blnEditing. To stop, it commits the active cell's text,
        /// leaves edit mode, asks whether to save, reads the application's versioned-editing
        /// options and raises StopEditing; on a conflict the user chooses between force-saving
        /// everything and discarding. The current page is then requested again. To start, it warns
        /// when the presenter cannot undo or redo and raises StartEditing. This method does not
        /// change m_blnEditing; only BeingEdited does.
        /// </summary>
        private void OnEditModeChange()
        {
            if (m_blnEditing) // currently in edit mode, user stop editing
            {
                if (m_grid.ActiveCell != null && m_grid.ActiveCell.Row != null)
                {
                    if (m_grid.ActiveCell.Row.DataChanged)
                    {
                        // Writing the displayed text back to Value commits any text still being
                        // typed, so it is included in the save.
                        m_grid.ActiveCell.Value = m_grid.ActiveCell.Text;
                    }
                }

                m_grid.PerformAction(UltraGridAction.ExitEditMode);
                DialogResult result = MessageBox.Show(ReviewerDesktopDotNet.RevTableSaveMsg, ReviewerDesktopDotNet.RevTableSaveCaption, MessageBoxButtons.YesNo);
                // The Yes/No answer decides only whether feature edits are saved; the other save
                // options come from the application settings.
                bool blnSaveFeatureEdits = DialogResult.Yes == result;

                if (StopEditing != null)
                {
                    ArcmapHelper ipArcmap = new ArcmapHelper(m_ipApp);
                    SaveOption saveOption;
                    bool blnSaveEditVersions, blnRedefineVersion;
                    ipArcmap.GetVerionedEditingOption(out saveOption, out blnSaveEditVersions, out blnRedefineVersion);
                    
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        EditorOptionArgs eooa = new EditorOptionArgs(saveOption, blnSaveEditVersions, blnRedefineVersion, blnSaveFeatureEdits);
                        StopEditing(this, eooa);
                    }
                    catch (SaveEditVersionRedefinedException)
                    {
                        // A redefined version gets a warning only; StopEditing is not raised
                        // again.
                        MessageBox.Show(ReviewerDesktopDotNet.CoreVersionRedefinedError, ReviewerDesktopDotNet.StopEditingErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    catch (SaveEditConflictException)
                    {
                        // ask the user to save their edits AGAINST the database. Revert back to orignal
                        // if specified
                        if (DialogResult.Yes == MessageBox.Show(ReviewerDesktopDotNet.RevTableStopEditingErrorForConflicts, ReviewerDesktopDotNet.StopEditingErrorCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            // Yes raises StopEditing again with AutoSaveAll and feature saving on;
                            // No raises it with every save flag off, which discards the edits.
                            EditorOptionArgs eooa = new EditorOptionArgs(SaveOption.AutoSaveAll, blnSaveEditVersions, blnRedefineVersion, true);
                            StopEditing(this, eooa);
                        }
                        else
                        {
                            // revert back to origional
                            EditorOptionArgs eooa = new EditorOptionArgs(SaveOption.DoNotAutoSave, false, false, false);
                            StopEditing(this, eooa);
                        }
                    }
                    catch (System.Exception excep)
                    {
                        MessageBox.Show(excep.Message, ReviewerDesktopDotNet.StopEditingErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {                        
                        //refresh feature
                        RefreshCurrentPage();
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            else
            // Not currently in edit mode, user start editing
            {
                if (StartEditing != null)
                {
                    try
                    {
                        // The warning does not block editing; StartEditing is raised either way.
                        if (!m_pPresenter.CanUndoRedo)
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.StartEditingWarningMessage, ReviewerDesktopDotNet.StartEditingWarningCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        StartEditing(this, new System.EventArgs());
                    }
                    catch (System.Exception excep)
                    {
                        MessageBox.Show(excep.Message.ToString(), ReviewerDesktopDotNet.StartEditingErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the shared WordWrap value. It is also called after each bind so that a new
        /// layout picks the value up.
        /// </summary>
        private void OnWordWrapChange()
        {
            SetWordWrap(m_ipRevTableGUIProperties.WordWrap);
        }

        /// <summary>
        /// Raises DefinitionQueryChanged with the new query under a wait cursor, then makes the
        /// first record active. That record is read as soon as the event returns, so only records
        /// loaded during the event are considered.
        /// </summary>
        private void OnDefinitionQueryChange()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (DefinitionQueryChanged != null)
                {
                    DefinitionQueryChanged(this, m_ipRevTableGUIProperties.DefinitionQuery);
                }
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            //query the table first, set the active record to the first record of the table
            if (m_lstOfRevTableRecords.Count > 0)
            {
                ActiveRecord = m_lstOfRevTableRecords[0];
            }
        }
        #endregion

        #region Privates/Growing.. Shrinking.. Much much too difficult!

        /// <summary>
        /// Used for sorting commands in the context menu
        /// </summary>
        private int GetGroupNumberForContextMenuItem(RevTableCommandStub item)
        {
            // Commands with no name and unknown commands get an unused rank from 50 upward, which
            // puts them after the known groups in an unfixed order. Two equal ranks make
            // SortedDictionary.Add throw.
            if (null == item.Command || string.IsNullOrEmpty(item.Command.Name))
            {
                //Check for empty names and get outta here.
                //somewhere way in the middle is a good random location, and is 
                //as good as any other item.
                return GetFreeFallbackRank();
            }

            // Ranks set the menu order and, through rank / 10, the separator groups in MouseUp:
            // 1–3 status commands, 11–13 reviewer geometry, 21–23 feature geometry, and 31–32
            // delete and mini browser. Each read of item.Command in this method creates a new
            // instance.
            string cmdname = item.Command.Name;
            //Very Crude ranking of command names, sorta forcing the priority
            //as to where these items appear in the ContextMenu
            
            switch (cmdname)
            {
                case "DataReviewer_UpdateSamplingStatus":
                    return 1;
                case "DataReviewer_EnterCorrectionStatus":
                    return 2;
                case "DataReviewer_EnterVerificationStatus":
                    return 3;
                case "DataReviewer_ZoomToErrorGeometry":
                    return 11;
                case "DataReviewer_PanToReviewerGeometry":
                    return 12;
                case "DataReviewer_SelectReviewerGeometry":
                    return 13;
                case "DataReviewer_SelectAndZoomToFeatureGeometry":
                    return 21;
                case "DataReviewer_PanToFeatureGeometry":
                    return 22;
                case "DataReviewer_SelectionSetContext":
                    return 23;
                case "DataReviewer_DeleteSelectedRows":
                    return 31;
                case "DataReviewer_ViewRecordsInMiniBrowser":
                    return 32;
                default:
                    // Any other name gets a free rank from GetFreeFallbackRank.
                    return GetFreeFallbackRank();
            }
        }

        /// <summary>
        /// Starts at a random value from 50 to 99 and steps up past keys already used in the
        /// current menu dictionary. Example: if 57 is drawn and 57 and 58 are taken, it returns 59.
        /// A rank may go above 99; rank / 10 is still 5 or more, so unknown commands always come
        /// after the known groups.
        /// </summary>
        private int GetFreeFallbackRank()
        {
            // The Random instance is static and shared, so fallback ranks can differ each time the
            // menu opens.
            int rank = randomInt.Next(50, 100);
            while (m_SortedDictOfTableContextCommands.ContainsKey(rank))
            {
                rank++;
            }
            return rank;
        }

        /// <summary>
        /// Decides whether the user has reached the bottom. It finds the last row drawn completely
        /// inside the scroll region and the last row of the whole grid, going into the last
        /// expanded groups, and returns true when they are the same row. If neither is found, both
        /// are null and the result is true.
        /// </summary>
        private bool HasScrolledToEnd()
        {
            // get the last visible row
            RowScrollRegion aDarkBands = m_grid.ActiveRowScrollRegion;
            UltraGridRow oLastVisibleRow = null;
            int iCount = aDarkBands.VisibleRows.Count;
            for (int i = iCount - 1; i >= 0; i--)
            {
                // VisibleRows.Count seems to count in some invisible rows
                // we need to make sure the row we're examing is completely visible
                // in the scroll region
                UltraGridRow arow = aDarkBands.VisibleRows[i].Row;
                UIElement _rowElement = arow.GetUIElement(aDarkBands);
                // A row counts as fully visible when its element ends above its parent's bottom
                // edge; a last row that is partly cut off is skipped.
                if (_rowElement != null && _rowElement.Parent.Rect.Bottom > _rowElement.Rect.Bottom)
                {
                    oLastVisibleRow = arow;
                    break;
                }
            }

            // find the last row in the grid
            UltraGridRow oLastRow = null;
            // Walks the top-level rows from the end, skipping hidden data rows.
            for (int i = m_grid.Rows.Count - 1; i >= 0; i--)
            {
                UltraGridRow aRow = m_grid.Rows[i];
                if (aRow.IsDataRow)
                {
                    if (!aRow.HiddenResolved)
                    {
                        oLastRow = aRow;
                        break;
                    }
                }
                else if (aRow.IsGroupByRow)
                {
                    UltraGridGroupByRow oGroupRow = aRow as UltraGridGroupByRow;
                    if (oGroupRow.Expanded)
                    {
                        // if the group is the last row, we need to go into the group and find 
                        // the last record
                        while (oGroupRow != null && oGroupRow.Expanded)
                        {
                            // In a nested group the walk moves to the last subgroup; in a group of
                            // data rows it takes the last data row and stops. Example: last
                            // top-level group Year (expanded) > last Region (expanded) > rows
                            // r1..r5 gives r5.
                            if (oGroupRow.Rows[0].IsGroupByRow) // nested group
                            {
                                oGroupRow = oGroupRow.Rows[oGroupRow.Rows.Count - 1] as UltraGridGroupByRow;

                                if (!aRow.HiddenResolved)
                                {
                                    oLastRow = oGroupRow;
                                }
                            }
                            else
                            {
                                if (!aRow.HiddenResolved)
                                {
                                    oLastRow = oGroupRow.Rows[oGroupRow.Rows.Count - 1];
                                }
                                break;
                            }
                        }

                        // Setting i to -1 ends the outer loop after the walk through expanded
                        // groups, whatever that walk found.
                        i = -1;
                        continue;// bail out of the search
                    }
                    else
                    {
                        // A collapsed last group is itself the last row.
                        if (!aRow.HiddenResolved)
                        {
                            oLastRow = oGroupRow;
                            break;
                        }
                    }
                }
            }

            return oLastRow == oLastVisibleRow;
        }

        /// <summary>
        /// All interactive controls follow one flag; only the ViewEnabled setter calls this.
        /// </summary>
        private void EnableControls(bool blnEnabled)
        {
            m_grid.Enabled = blnEnabled;
            m_ListBar.Enabled = blnEnabled;

            m_btnFirstRecord.Enabled = blnEnabled;
            m_btnLastRecord.Enabled = blnEnabled;
            m_btnNextRecord.Enabled = blnEnabled;
            m_btnPrevRecord.Enabled = blnEnabled;
            m_btnOption.Enabled = blnEnabled;

            m_txtCurrRecord.Enabled = blnEnabled;

            m_radShowAll.Enabled = blnEnabled;
            m_radShowSelected.Enabled = blnEnabled;
        }

        /// <summary>
        /// Enumerates the CLSIDs registered in a component category and creates each one once to
        /// learn which table-command interface it implements. It then files the CLSID under a
        /// prefix key: list-bar button, category, general, smart (ReviewerCode), double-click,
        /// multi-category or multi-error-type. The interfaces are tested in that order, so a
        /// command implementing several is filed only under the first. The probe instance gets
        /// OnCreate here but is not kept; later uses create new instances from the stub.
        /// </summary>
        private void InitializeViewCommands()
        {
            // cleaning up in case we have multiple layers selected, and user
            // switches between tables.
            m_dictTableCommands.Clear();

            IRevComponentCategoryEnum ipComponents = new RevComponentCategoryEnumeratorClass();
            try
            {
                ipComponents.SetCategory(new Guid("2EBA8B46-0B5B-4999-8E43-26AA9086E932"));
                ipComponents.Reset();
            }
            catch (System.Exception)
            {
                // If the category cannot be opened, the dictionary stays empty and no buttons or
                // menu commands appear.
                return;
            }

            while (ipComponents.MoveNext())
            {
                Guid rguid = ipComponents.Current;
                object pobj = null;
                try
                {
                    Type t = Type.GetTypeFromCLSID(rguid);
                    pobj = Activator.CreateInstance(t);
                }
                catch (System.Exception) { }

                // Objects that fail to create or do not implement ICommand are skipped.
                if (pobj != null && (pobj is ICommand))
                {
                    ICommand command = pobj as ICommand;
                    command.OnCreate(m_ipApp);

                    IRevTableCommandButton ipButton = command as IRevTableCommandButton;
                    ESRI.Reviewer.Public.Desktop.IRevTableContextMenuGeneralItem ipGeneral = command as ESRI.Reviewer.Public.Desktop.IRevTableContextMenuGeneralItem;
                    IRevTableContextMenuCategorySpecificItem ipCategory = command as IRevTableContextMenuCategorySpecificItem;
                    IRevTableContextMenuSmartChoiceItem ipSmart = command as IRevTableContextMenuSmartChoiceItem;
                    IRevTableDoubleClickCommand ipDoubleClick = command as IRevTableDoubleClickCommand;
                    IRevTableContextMenuMultiCategoryItem ipMultiCategory = command as IRevTableContextMenuMultiCategoryItem;
                    IRevTableContextMenuMultiErrorTypeItem ipMultiError = command as IRevTableContextMenuMultiErrorTypeItem;

                    // A command that implements none of the interfaces keeps the empty key and is
                    // still stored under it; no lookup in this class builds that key.
                    string sKey = "";
                    if (ipButton != null)
                    {
                        sKey = m_cstrCommandButtonPrefix + ipButton.ListBarCategoryHeading + "_" + command.Name;
                    }
                    else if (ipCategory != null)
                    {
                        // Category and double-click keys use the integer value of the category
                        // enum, so the lookups in MouseUp and DoubleClickRow must produce the same
                        // integer text from the record's REVIEWERCATEGORY.
                        sKey = m_cstrCategoryCommandPrefix + ((int)ipCategory.ReViewerCategory).ToString();
                    }
                    else if (ipGeneral != null)
                    {
                        sKey = m_cstrGeneralCommandPrefix;
                    }
                    else if (ipSmart != null)
                    {
                        sKey = m_cstrSmartMenuCommandPrefix + ipSmart.ReViewerCode.ToString();
                    }
                    else if (ipDoubleClick != null)
                    {
                        sKey = m_cstrDoubleClickCommandPrefix + ((int)ipDoubleClick.ReViewerCategory).ToString();
                    }
                    else if (ipMultiCategory != null)
                    {
                        sKey = m_cstrMultiCateogryCommandPrefix;
                    }
                    else if (ipMultiError != null)
                    {
                        sKey = m_cstrMultiErrorTypeCommandPrefix;
                    }

                    //if this is not in the dictionary, add it
                    if (!m_dictTableCommands.ContainsKey(sKey))
                    {
                        m_dictTableCommands.Add(sKey, new List<RevTableCommandStub>());
                    }

                    // Only the CLSID is stored; several commands with the same key share one list.
                    m_dictTableCommands[sKey].Add(new RevTableCommandStub(rguid));

                }
            }
        }

        /// <summary>
        /// Looks up the reviewer extension by the same CLSID string that Initialize uses and
        /// returns its current session, or null when the extension is not an IRevExtension.
        /// </summary>
        private IRevSession GetSession()
        {
            IExtensionManager ipExtManager = m_ipApp as IExtensionManager;
            IExtension ipExt = ipExtManager.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
            IRevExtension ipRevExtension = ipExt as IRevExtension;
            if (ipRevExtension != null)
            {
                return ipRevExtension.RevEngineExtension.ReviewerSession;
            }

            ipExt = null;

            return null;
        }

        /// <summary>
        /// Switches column editability with edit mode. Outside edit mode, headers are transparent,
        /// clicks select cells, and date and value-list columns are set to no-edit. In edit mode,
        /// headers turn tomato-red; the RECORDID, IDENTIFIER and two life-cycle columns only
        /// select; date columns always show their dropdown button; and other columns enter edit on
        /// click.
        /// </summary>
        private void SetGridAppearance()
        {
            if (!m_blnEditing)
            {
                foreach (UltraGridColumn col in m_grid.Rows.Band.Columns)
                {
                    // Cast without a check, so every bound column must carry a
                    // RevTableRecordPropertyDescriptor.
                    RevTableRecordPropertyDescriptor rtrpd = col.PropertyDescriptor as RevTableRecordPropertyDescriptor;

                    // set all field appereance to default, i.e. when not in table management mode
                    col.Header.Appearance.BackColor = Color.Transparent;

                    col.CellClickAction = CellClickAction.CellSelect;

                    if (col.DataType == typeof(DateTime))
                    {
                        // Outside edit mode, date columns show their dropdown button only when the
                        // cell is active.
                        col.CellActivation = Activation.NoEdit;
                        col.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
                    }
                    else
                        if (PropertyDisplayType.AsValueList == rtrpd.DisplayAs)
                            col.CellActivation = Activation.NoEdit;
                }
            }
            else
            {
                foreach (UltraGridColumn col in m_grid.Rows.Band.Columns)
                {
                    RevTableRecordPropertyDescriptor rtrpd = col.PropertyDescriptor as RevTableRecordPropertyDescriptor;

                    // The red header marks the table as being in edit mode.
                    col.Header.Appearance.BackColor = Color.Tomato;

                    // the identifying and life cycle fields stay read only in table management mode

                    if (string.Equals(rtrpd.Name, RecordColumn.RECORDID.ToString(), StringComparison.OrdinalIgnoreCase) ||
                        string.Equals(rtrpd.Name, RecordColumn.IDENTIFIER.ToString(), StringComparison.OrdinalIgnoreCase) ||
                        string.Equals(rtrpd.Name, RecordColumn.LIFECYCLEPHASE.ToString(), StringComparison.OrdinalIgnoreCase) ||
                        string.Equals(rtrpd.Name, RecordColumn.LIFECYCLESTATUS.ToString(), StringComparison.OrdinalIgnoreCase))
                    {
                        col.CellClickAction = CellClickAction.CellSelect;
                    }
                    else
                    {
                        if (col.DataType == typeof(DateTime))
                        {
                            // Date columns become editable and always show their dropdown button.
                            col.CellActivation = Activation.AllowEdit;
                            col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        }
                        else
                        {
                            // Plain columns enter edit mode on click; value-list columns are made
                            // editable again after the non-edit branch blocked them.
                            col.CellClickAction = CellClickAction.Edit;
                            if (PropertyDisplayType.AsValueList == rtrpd.DisplayAs)
                                col.CellActivation = Activation.AllowEdit;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks listeners to reload the current page; OnEditModeChange uses it after stopping edits
        /// so the saved or discarded values are shown.
        /// </summary>
        private void RefreshCurrentPage()
        {
            if (PageRequest != null)
            {
                PageRequestEventArgs pgrevenarg = new PageRequestEventArgs(PageDirection.reviewerPRCurrent);
                PageRequest(this, pgrevenarg);
            }
        }

        /// <summary>
        /// In edit mode, asks whether to save. Yes raises StopEditing with AutoSaveAll and feature
        /// saving on; No raises it with every save flag off. Errors are swallowed so that unbinding
        /// and shut-down continue. Outside edit mode it does nothing.
        /// </summary>
        private void SaveEditsOnShutDown()
        {
            // check if we are editing before closing the table
            if (m_blnEditing)
            {
                try
                {
                    DialogResult result = MessageBox.Show(ReviewerDesktopDotNet.RevTableSaveMsg, ReviewerDesktopDotNet.RevTableSaveCaption, MessageBoxButtons.YesNo);
                    if (DialogResult.Yes == result)
                    {
                        // save edits

                        // save feature edits
                        // get arcmap saving options
                        ArcmapHelper arcHelper = new ArcmapHelper(m_ipApp);
                        SaveOption saveOption;
                        bool blnSaveEditVersions, blnRedefineVersion;
                        arcHelper.GetVerionedEditingOption(out saveOption, out blnSaveEditVersions, out blnRedefineVersion);
                        EditorOptionArgs eooa = new EditorOptionArgs(SaveOption.AutoSaveAll, blnSaveEditVersions, blnRedefineVersion, true);
                        StopEditing(this, eooa);
                    }
                    else
                    {
                        EditorOptionArgs eooa = new EditorOptionArgs(SaveOption.DoNotAutoSave, false, false, false);
                        StopEditing(this, eooa);
                    }
                }
                catch (System.Exception) { }
            }
        }

        // controls
        private Infragistics.Win.UltraWinListBar.UltraListBar m_ListBar;
        /// <summary>
        /// Grid bound to m_lstOfRevTableRecords; its own selection is off and selection is shown by
        /// painting rows.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid m_grid;
        /// <summary>
        /// Tooltip for the list bar, whose text is reset for each hovered item.
        /// </summary>
        private System.Windows.Forms.ToolTip m_ListBarToolTip;
        private System.Windows.Forms.Button m_btnFirstRecord;
        private System.Windows.Forms.Button m_btnPrevRecord;
        private System.Windows.Forms.Button m_btnNextRecord;
        private System.Windows.Forms.Button m_btnLastRecord;
        private System.Windows.Forms.TextBox m_txtCurrRecord;
        private System.Windows.Forms.RadioButton m_radShowAll;
        private System.Windows.Forms.RadioButton m_radShowSelected;
        /// <summary>
        /// Row context menu, rebuilt on every right click in MouseUp.
        /// </summary>
        private RevCommandContextMenu m_RowContextMenu;
        private System.Windows.Forms.Button m_btnOption;
        private System.Windows.Forms.ContextMenu m_btnOptionContextMenu;
        private System.Windows.Forms.MenuItem m_menuItemUndo;
        private System.Windows.Forms.MenuItem m_menuItemRedo;
        private System.Windows.Forms.MenuItem m_menuItemClear;
        private System.Windows.Forms.MenuItem m_menuItemInvert;
        private System.Windows.Forms.MenuItem m_menuItemSelAll;
        private System.Windows.Forms.MenuItem m_menuItemExportToExcel;
        private System.ComponentModel.IContainer components;

        // prefixes of the keys in the command dictionary
        private const string m_cstrCommandButtonPrefix = "btn_";
        /// <summary>
        /// These prefixes must match between InitializeViewCommands, which files the commands, and
        /// the lookups in Initialize, MouseUp, DoubleClickRow and the list-bar handlers.
        /// </summary>
        private const string m_cstrCategoryCommandPrefix = "right_";
        /// <summary>
        /// The general key is "right_" plus "All", so it has the same form as a category key.
        /// </summary>
        private const string m_cstrGeneralCommandPrefix = "right_All";
        private const string m_cstrSmartMenuCommandPrefix = "smart_";
        private const string m_cstrDoubleClickCommandPrefix = "dbl_";
        private const string m_cstrMultiCateogryCommandPrefix = "multicat";
        private const string m_cstrMultiErrorTypeCommandPrefix = "multierror";

        //Used only when the grid binds to empty recordset
        private bool m_blnBoundToEmptyDataSource = false;

        // the list bound to the grid control.
        private BindingList<RevTableRecord> m_lstOfRevTableRecords = null;

        // the active record
        private RevTableRecord m_ActiveRecord = null;

        // rev table properties single instance
        private IRevTableGUIProperties m_ipRevTableGUIProperties = null;

        // the presenter
        private RevTablePresenter m_pPresenter = null;

        /// <summary>
        /// Group tree from the last UpdateView(RevTableGroupList), used to match group-by rows to
        /// group records.
        /// </summary>
        private RevTableGroupList m_lstOfGroups = null;

        /// <summary>
        /// Delegates subscribed in Initialize and removed in Dispose.
        /// </summary>
        private RevTableSimplePropertyChange WordWrapChangeEventHandler;
        private RevTableSimplePropertyChange DefinitionQueryChangeEventHandler;
        private RevTableSimplePropertyChange FieldsChangedEventHandler;

        // dictionary of stubs to RevTableCommands
        private Dictionary<string, List<RevTableCommandStub>> m_dictTableCommands;

        // a sorted dictionary of context menu commands
        private SortedDictionary<int, RevCommandMenuItem> m_SortedDictOfTableContextCommands;
        /// <summary>
        /// Shared source of fallback menu ranks.
        /// </summary>
        private static readonly Random randomInt = new Random();

        // commands need to be created to finish initialization
        private bool m_blnCommandsInitialized = false;

        // view binded variable
        private bool m_blnEditing = false;
        /// <summary>
        /// Last value passed to ViewEnabled.
        /// </summary>
        private bool m_blnEnabled = false;

        // internal variable to detect [0-9] keypress
        private bool m_blnNonNumericKeyPress = false;

        //internal variable to detect if the user is scrolling around in the table
        private bool m_blnScrolling = false;

        /// <summary>
        /// Tooltip for the navigation buttons, the record box and the toggles, filled from
        /// resources.
        /// </summary>
        private System.Windows.Forms.ToolTip m_Tooltip;

        /// <summary>
        /// Row colours used by UpdateSelectedRecords and SelectAllRecords, copied from system
        /// colours in the constructor.
        /// </summary>
        private Color m_HighlightColor;
        private Color m_HighlightTextColor;
        private Color m_RowBackColor;
        private Color m_RowForeColor;

        // guards against disposing more than once
        private bool m_bDisposed = false;

        /// <summary>
        /// Snapshot taken in BeforeSortChange and compared in AfterSortChange.
        /// </summary>
        private RevTableState m_LastTableState;

        private MenuItem m_menuItemReports;

        /// <summary>
        /// Released in Dispose when it is not null.
        /// </summary>
        private Stream m_ipLayoutStream = null;

        /// <summary>
        /// Application passed to Initialize; commands receive it through OnCreate and SetCommand.
        /// </summary>
        private IApplication m_ipApp;
        private MenuItem m_menuItemGenerateStatistics;
        /// <summary>
        /// The view's own field set; InitializeLayout orders columns by it.
        /// </summary>
        private RevTableFields m_revTableFields = null;
        #endregion


    }
}
