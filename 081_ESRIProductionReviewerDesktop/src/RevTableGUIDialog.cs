/*
 * Builds the table view of reviewer records: a grid bound to a BindingList of RevTableRecord,
 * record navigation buttons, show-all and show-selected toggles, an options menu and a list bar of
 * command icons. Most user actions are not carried out here but raised as events such as
 * ExecuteCommand, SelectionChanged, PageRequest, SortChanged and GroupChanged, and results come
 * back through IRevTableView members such as Bind, UpdateView, UpdateSelectedRecords and
 * ActiveRecord. Initialize must run before Bind: it fetches the GUI properties object that Bind,
 * TableState and BeingEdited read, creates the RevTablePresenter, and discovers commands once into
 * m_dictTableCommands. The list bar, the right-click menu and the double-click handler all find
 * their commands in that dictionary by prefixed keys, and m_blnEditing decides grid appearance and
 * keyboard behaviour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cursor = System.Windows.Forms.Cursor;
using ESRI.ArcGIS.SystemUI;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListBar;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using System.Xml.Linq;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;

using ESRI.Production.Reviewer.Desktop.RevDesktopUtilities;
using ESRI.Production.Reviewer.Desktop.Properties;
using ESRI.Reviewer.Desktop;
using ToolTip = System.Windows.Forms.ToolTip;
using IComponentCategoryEnum = ESRI.Production.Engine.IComponentCategoryEnum;



using IDialog = ESRI.PLTS.Framework.COM.IDialog;
namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// This dialog is a view part of the RevTableGUI Presenter and here, you can specify GUI actions.
    /// </summary>
    /// 
    [ComVisible(false)]
    partial class RevTableGUIDialog : BaseDialog, IRevTableView
    {
        #region Constants

        /// <summary>
        /// InitializeViewCommands builds dictionary keys from these prefixes. List-bar item keys in
        /// Initialize use the same btn_ plus heading plus underscore plus command name form, so a
        /// hovered or selected list-bar item can be looked up in m_dictTableCommands by its own
        /// key.
        /// </summary>
        private const string m_cstrCommandButtonPrefix = "btn_";          // common category command item must have this key on m_ListBar.
        /// <summary>
        /// The key is this prefix plus the category as an integer string. It is looked up with
        /// record["REVIEWERCATEGORY"].ToString(), so the stored category must print as that same
        /// integer; a category of 5 gives "right_5".
        /// </summary>
        private const string m_cstrCategoryCommandPrefix = "right_";      // category command item must have this key on context menu.
        /// <summary>
        /// A complete key, not a prefix: every general context-menu command is filed in the one
        /// list under this key and is shown for every record row.
        /// </summary>
        private const string m_cstrGeneralCommandPrefix = "right_All";  // general command item must have this key on context menu.
        /// <summary>
        /// The key is this prefix plus ReViewerCode. At right-click time it is matched against
        /// record["REVIEWERCODE"].ToString(), so a code of 7 looks up "smart_7".
        /// </summary>
        private const string m_cstrSmartMenuCommandPrefix = "smart_";     // smart command gets shown on top of the context menu based on the right-click'ed error type.
        /// <summary>
        /// The key is this prefix plus the integer category, used only by m_grid_DoubleClickRow to
        /// run every command filed for the double-clicked record's category.
        /// </summary>
        private const string m_cstrDoubleClickCommandPrefix = "dbl_";     // command executed on double click based on the error category.
        /// <summary>
        /// A single key shared by all multi-category commands; which of them apply to a row is
        /// decided per right-click by each command's CategorySet.
        /// </summary>
        private const string m_cstrMultiCateogryCommandPrefix = "multicat";
        /// <summary>
        /// A single key shared by all multi-error-type commands; each command's
        /// ReviewerErrorTypeSet is tested against the row's REVIEWERCODE when the menu is built.
        /// </summary>
        private const string m_cstrMultiErrorTypeCommandPrefix = "multierror";

        #endregion

        #region Private Variables

        //states
        private bool m_blnEditing;                      // set in OnEditModeChange(), used to set grid appearance.
        /// <summary>
        /// Written only through the ViewEnabled setter, which also enables or disables every
        /// navigation control, the grid and the list bar to match.
        /// </summary>
        private bool m_blnEnabled;                      // set in ViewEnabled as true after UpdateView, cleared after Unbind.
        /// <summary>
        /// Set in m_txtCurrRecord_KeyDown and read by the KeyPress that follows it to swallow the
        /// character. It is reset at the start of every KeyDown, so each key is judged on its own.
        /// </summary>
        private bool m_blnNonNumericKeyPress;           // true if non-numeric key is pressed

        /// <summary>
        /// Guards Dispose so that its cleanup runs once, whether it is reached from DisposeView,
        /// from the finalizer or from a repeated call.
        /// </summary>
        private bool m_bDisposed;
        /// <summary>
        /// Set by Bind when the list is still empty after binding. UpdateView calls DataBind only
        /// while this is true and clears it right after, so DataBind is not repeated on a grid that
        /// already holds rows.
        /// </summary>
        private bool m_blnBoundToEmptyDataSource;       // true when binding to empty data source (display warning message before executing a command)
        /// <summary>
        /// Makes command discovery and the list-bar build in Initialize run only once per dialog.
        /// Dispose clears it together with the command dictionary.
        /// </summary>
        private bool m_blnCommandsInitialized;

        /// <summary>
        /// Also passed to the OnCreate of every command created from a stub, used to find the
        /// reviewer extension, and its window handle owns the reporting dialog.
        /// </summary>
        private IApplication m_ipApp;                   // used when adding context menu, migrated from CommandStubManager
        /// <summary>
        /// Disposed and set to null in Dispose when it holds a stream.
        /// </summary>
        private Stream m_ipLayoutStream;

        // data source, tool tips, context menu, etc.
        BindingList<RevTableRecord> m_lstOfRevTableRecords;                                     // data source
        /// <summary>
        /// Rebuilt from nothing on each right-click over a record in m_grid_MouseUp; the items from
        /// the previous right-click are disposed before new ones are added.
        /// </summary>
        CommandContextMenu m_RowContextMenu;                                                    // right-click menu

        // Fields
        Dictionary<string, List<RevTableCommandStub>> m_dictTableCommands;

        //current record
        private RevTableRecord m_ActiveRecord;

        // events
        private RevTableSimplePropertyChange WordWrapChangeEventHandler;          // called by ESRI.Production.Desktop.RevTableGUIProperties::WordWrap
        /// <summary>
        /// These handler delegates are kept in fields rather than created inline so that Dispose
        /// can remove exactly the instances Initialize added to the properties object.
        /// </summary>
        private RevTableSimplePropertyChange DefinitionQueryChangeEventHandler;   // called by ESRI.Production.Desktop.RevTableGUIProperties::DefinisionQuery
        private RevTableSimplePropertyChange FieldsChangedEventHandler;           // called by ESRI.Production.Desktop.RevTableGUIProperties::FieldsChanged

        /// <summary>
        /// Fetched once from the reviewer extension in Initialize and then the source of Fields,
        /// WordWrap, DefinitionQuery and EditMode. Bind, TableState and BeingEdited dereference it,
        /// so Initialize has to run before them.
        /// </summary>
        private ESRI.Production.Desktop.IRevTableGUIProperties m_ipRevTableGUIProperties;

        /// <summary>
        /// The tooltip that InitializeComponent attaches to the navigation buttons, the record box
        /// and the toggles. The list bar uses its own m_ListBarToolTip, whose text is replaced for
        /// each hovered item.
        /// </summary>
        private System.Windows.Forms.ToolTip m_Tooltip;


        // used in SetWordWrap()
        private Queue<int> m_TopRecordQueue = new Queue<int>();
        /// <summary>
        /// Created in Initialize and used for record positions, selection tests, selection count
        /// and undo or redo state. Dispose sets it to null, so no handler that reaches the
        /// presenter should run after disposal.
        /// </summary>
        private ESRI.Production.Reviewer.Desktop.RevTablePresenter m_pPresenter;
        /// <summary>
        /// These two colours are painted onto selected rows by UpdateSelectedRecords and
        /// SelectAllRecords; the constructor takes them from the system colours.
        /// </summary>
        private Color m_HighlightColor;                 // used in edit mode
        private Color m_HighlightTextColor;             // used in edit mode
        /// <summary>
        /// Colours restored on rows that UpdateSelectedRecords finds not selected, so a row that
        /// leaves the selection loses its highlight.
        /// </summary>
        private Color m_RowBackColor;                   // used in edit mode
        private Color m_RowForeColor;                   // used in edit mode
        /// <summary>
        /// Snapshot taken in m_grid_BeforeSortChange and compared in m_grid_AfterSortChange to tell
        /// a change of grouping from a plain sort. The constructor gives it empty dictionaries
        /// before any sort event can arrive.
        /// </summary>
        private RevTableState m_LastTableState;         // used in edit mode
        /// <summary>
        /// The group tree last passed to UpdateView(RevTableGroupList); each grid group row is
        /// matched to it through the path of column and value pairs from the root down.
        /// </summary>
        private RevTableGroupList m_lstOfGroups;
        /// <summary>
        /// Set by m_grid_MouseDown when the press lands on a scroll bar part, so the next
        /// m_grid_MouseUp checks for a page boundary instead of handling a click, and then clears
        /// it.
        /// </summary>
        private bool m_blnScrolling;
        /// <summary>
        /// Holds the last top record set or read. The TopRecord getter returns it while a posted
        /// SetTopRecord has not run yet, because the grid rows do not reflect the request until
        /// then.
        /// </summary>
        private RevTableRecord m_lastTopRecord;
        /// <summary>
        /// Cached delegate to SetTopRecord, posted through BeginInvoke by the TopRecord setter so
        /// the row is brought to the top only after pending grid work has run.
        /// </summary>
        private TopRecordDelegate m_TopRecordFunction;
        /// <summary>
        /// Column layout used by m_grid_InitializeLayout to order, caption and choose editors for
        /// columns; replaced by Bind and OnFieldsChanged.
        /// </summary>
        private RevTableFields m_revTableFields;

        #endregion Private Variables



        /// <summary> 
        /// ctor
        /// </summary>
        public RevTableGUIDialog()
        {
            // Must come first, since every following line reaches controls such as m_grid that
            // InitializeComponent creates.
            this.InitializeComponent();
            // Created once; its items are replaced on every right-click over a record.
            m_RowContextMenu = new RevTableCommandContextMenu();
            // A separate tooltip for the list bar, whose text m_ListBar_MouseEnterElement swaps as
            // the mouse moves from item to item.
            this.m_ListBarToolTip = new ToolTip();
            // Stored once so the TopRecord setter can post it any number of times without building
            // a new delegate each time.
            this.m_TopRecordFunction = this.SetTopRecord;
            // The one list the grid is bound to for its whole life; UpdateView changes it in place
            // instead of replacing it, so the binding stays valid.
            this.m_lstOfRevTableRecords = new BindingList<RevTableRecord>();
            // List change notifications let the bound grid see the Add, Insert, Remove and Clear
            // calls made by UpdateView, Bind and Unbind.
            this.m_lstOfRevTableRecords.RaiseListChangedEvents = true;

            //remove scroll tips and turn off alternate scrolling regions
            this.m_grid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
            this.m_grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;

            // sort groups as NDS string by default
            this.m_grid.DisplayLayout.Override.SortComparisonType = SortComparisonType.CaseSensitive;

            // InitializeLayout is raised when the grid binds (SetDataBinding in Bind, DataBind in
            // UpdateView and InitializeLayout), and its handler reads m_revTableFields, which Bind
            // sets before binding.
            this.m_grid.InitializeLayout += new InitializeLayoutEventHandler(m_grid_InitializeLayout);
            this.m_grid.InitializeGroupByRow += new InitializeGroupByRowEventHandler(m_grid_InitializeGroupByRow);

            // grid appearance (rows) while editing
            this.m_HighlightColor = SystemColors.Highlight;
            this.m_HighlightTextColor = SystemColors.HighlightText;
            this.m_RowBackColor = SystemColors.Window;
            this.m_RowForeColor = SystemColors.WindowText;

            // grid appearance (headers and cells)
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in this.m_grid.Rows.Band.Columns)
            {
                // SetGridAppearance sets header colours again each time it runs, transparent
                // outside edit mode, once the bound columns exist.
                column.Header.Appearance.BackColor = Color.Transparent;
            }

            // Command lists keyed by the prefixed strings above; filled by InitializeViewCommands.
            m_dictTableCommands = new Dictionary<string, List<RevTableCommandStub>>();
            // Empty dictionaries so the first m_grid_AfterSortChange compares against an empty
            // state rather than against unset collections.
            m_LastTableState.SortColumns = new Dictionary<string, eSortOrder>();
            m_LastTableState.GroupedColumns = new Dictionary<string, eSortOrder>();
        }

        /// <summary>
        /// Runs only when Dispose has not finished, because Dispose calls GC.SuppressFinalize at
        /// its end.
        /// </summary>
        ~RevTableGUIDialog()
        {
            Dispose(false);
        }

        /// <summary>
        /// Performs the same cleanup whether disposing is true or false: unhooks the property
        /// events, clears the data list, releases the grid and any layout stream, drops the
        /// presenter and application references, clears the commands, then calls the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this.m_bDisposed)
            {
                // Set before any cleanup so that any later call, including one from the finalizer,
                // skips the whole block.
                this.m_bDisposed = true;

                // Dropped first, so a presenter reference is no longer available to handlers once
                // disposal begins.
                m_pPresenter = null;

                // unhook events
                if (this.m_ipRevTableGUIProperties != null)
                {
                    (m_ipRevTableGUIProperties as ESRI.Production.Reviewer.Desktop.RevTableGUIProperties).WordWrapChange -= this.WordWrapChangeEventHandler;
                    (m_ipRevTableGUIProperties as ESRI.Production.Reviewer.Desktop.RevTableGUIProperties).DefinitionQueryChange -= this.DefinitionQueryChangeEventHandler;
                    (m_ipRevTableGUIProperties as ESRI.Production.Reviewer.Desktop.RevTableGUIProperties).FieldsChanged -= this.FieldsChangedEventHandler;

                    // Null here also means a later Initialize on this object would fetch the
                    // properties and subscribe again.
                    this.m_ipRevTableGUIProperties = null;
                }

                // clear data source
                this.m_lstOfRevTableRecords.Clear();

                // clear grid
                if (this.m_grid != null)
                    this.m_grid.Dispose();


                this.m_ipApp = null;

                // Clearing the commands and the flag lets a later Initialize rebuild the command
                // dictionary and the list bar.
                this.m_dictTableCommands.Clear();
                this.m_blnCommandsInitialized = false;

                // The grid is released here; Dispose of a component tolerates being called more
                // than once.
                this.m_grid.Dispose();
                // The layout stream is disposed only when one was assigned, and then set to null
                // so nothing can use a closed stream.
                if (this.m_ipLayoutStream != null)
                {
                    this.m_ipLayoutStream.Dispose();
                    this.m_ipLayoutStream = null;
                }

                // Base cleanup runs after this class has released its own references.
                base.Dispose(disposing);
                // Stops the finalizer from calling Dispose(false) later for an object already
                // cleaned up.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Initialize the view. Executed at at table_Load.
        /// </summary>
        /// <param name="ipApp">Main COM object</param>
        public void Initialize(AppRef ipApp)
        {
            // Stored before anything else because InitializeViewCommands passes it to every
            // command's OnCreate and the extension lookup below casts it.
            this.m_ipApp = ipApp;
            //bind components
            ////////////////// CALL ONLY ONCE ////////////////// 
            if (false == this.m_blnCommandsInitialized)
            {
                // Fills m_dictTableCommands from the component category; the list bar below is
                // built only from entries whose command is an IRevTableCommandButton.
                this.InitializeViewCommands();
                // Removes the default group that InitializeComponent added, so only the command
                // groups made below remain.
                m_ListBar.Groups.Clear();
                foreach (KeyValuePair<string, List<RevTableCommandStub>> kvp1 in this.m_dictTableCommands)
                {
                    foreach (RevTableCommandStub stub in kvp1.Value)
                    {
                        // Each read of stub.Command creates a new COM instance; this one is used
                        // only to read the heading, name and bitmap for the list-bar item.
                        IRevTableCommandButton commandButton = stub.Command as IRevTableCommandButton;
                        // Stubs for context-menu or double-click commands are skipped here; they
                        // surface in m_grid_MouseUp and m_grid_DoubleClickRow instead.
                        if (null == commandButton)
                            continue;

                        // Groups are keyed and titled by the command's heading, so commands with
                        // the same heading share one group.
                        string strCategory = commandButton.ListBarCategoryHeading;
                        // The first command with a new heading creates its group; later ones add
                        // items to it.
                        if (false == m_ListBar.Groups.Exists(strCategory))
                        {
                            m_ListBar.Groups.Add(strCategory);
                            m_ListBar.Groups[strCategory].Text = strCategory;
                        }
                        // Built the same way as the dictionary key in InitializeViewCommands, so
                        // the list-bar handlers can map an item straight back to its stub list.
                        string strItemKey = m_cstrCommandButtonPrefix + strCategory + "_" + (commandButton as ICommand).Name;
                        m_ListBar.Groups[strCategory].Items.Add(strItemKey);
                        // Items show only their icon; the command's tooltip is shown through
                        // m_ListBar_MouseEnterElement instead.
                        m_ListBar.Groups[strCategory].Items[strItemKey].Text = "";

                        //convert icon's transparancy
                        Bitmap bm = System.Drawing.Image.FromHbitmap(new System.IntPtr((commandButton as ICommand).Bitmap));
                        // The pixel at (1,1) is taken as the background colour and made
                        // transparent, so any other pixel of that exact colour in the icon turns
                        // transparent too. A bitmap narrower or shorter than two pixels makes
                        // GetPixel throw.
                        Color ignoredColor = bm.GetPixel(1, 1);
                        bm.MakeTransparent(ignoredColor);
                        m_ListBar.Groups[strCategory].Items[strItemKey].Appearance.Image = bm;
                    }
                }
                // Set only after the whole list bar is built, so an exception during the build
                // leaves it false.
                this.m_blnCommandsInitialized = true;
            }
            //////////////////////////////////////////////////

            if (this.m_ipRevTableGUIProperties == null)
            {
                // The extension is looked up by its GUID string and cast with as; ipRevExtension
                // is dereferenced without a null check, so the reviewer extension must be loaded
                // before Initialize runs.
                ESRI.ArcGIS.esriSystem.IExtensionManager ipEM = this.m_ipApp as ESRI.ArcGIS.esriSystem.IExtensionManager;
                ESRI.ArcGIS.esriSystem.IExtension ipExt = ipEM.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
                ESRI.Production.Desktop.IRevExtension ipRevExtension = ipExt as ESRI.Production.Desktop.IRevExtension;

                // Get the GUI properties from the extension object. The extension object is the singleton.
                this.m_ipRevTableGUIProperties = ipRevExtension.RevTableGUIProperties;
                // Handlers are created and subscribed only when the properties object is first
                // obtained, so calling Initialize again does not subscribe them twice.
                this.WordWrapChangeEventHandler = new RevTableSimplePropertyChange(this.OnWordWrapChange);
                this.DefinitionQueryChangeEventHandler = new RevTableSimplePropertyChange(this.OnDefinitionQueryChange);
                this.FieldsChangedEventHandler = new RevTableSimplePropertyChange(this.OnFieldsChanged);
                (m_ipRevTableGUIProperties as RevTableGUIProperties).WordWrapChange += this.WordWrapChangeEventHandler;
                (m_ipRevTableGUIProperties as RevTableGUIProperties).DefinitionQueryChange += this.DefinitionQueryChangeEventHandler;
                (m_ipRevTableGUIProperties as RevTableGUIProperties).FieldsChanged += this.FieldsChangedEventHandler;
            }

            if (m_pPresenter == null)
            {
                // Created once and handed this view and the properties object; later calls keep
                // the same presenter.
                m_pPresenter = new RevTablePresenter(this, m_ipRevTableGUIProperties);
            }

        }


        /// <summary>
        /// Additional actions for the dialog upon View/Hide.
        /// </summary>        
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The event raised here is the view's own VisibleChanged declared below, which carries
            // the new Visible value; base.OnVisibleChanged is not called from this override.
            if (VisibleChanged != null)
                this.VisibleChanged(this, this.Visible);
        }


        /// <summary>
        /// overridden Resize. called mostly by its parent, BaseView::dockableWindow_VisibleChanged
        /// </summary>
        private void RevTableGUIDialog_Resize(object sender, EventArgs e)
        {
            //page navigator's positions
            this.m_btnFirstRecord.Top = this.m_btnFirstRecord.Parent.Height - (m_btnFirstRecord.Height + 4);
            // Every navigation control shares the first button's Top, four pixels above the bottom
            // of the parent. With a parent 300 high and a button 23 high, Top is 300 - (23 + 4) =
            // 273.
            this.m_btnLastRecord.Top = this.m_btnFirstRecord.Top;
            this.m_btnNextRecord.Top = this.m_btnFirstRecord.Top;
            this.m_btnPrevRecord.Top = this.m_btnFirstRecord.Top;
            this.m_txtCurrRecord.Top = this.m_btnFirstRecord.Top;

            this.m_radShowAll.Top = this.m_btnFirstRecord.Top;
            this.m_radShowSelected.Top = this.m_btnFirstRecord.Top;
            this.m_btnOption.Top = this.m_btnFirstRecord.Top;
            // The options button sits 14 pixels to the right of the show-selected toggle, so it
            // moves if that toggle is resized.
            this.m_btnOption.Left = m_radShowSelected.Right + 14;

            // Room left under the grid for the navigation strip. With a button 23 high the margin
            // is 23 + 15 = 38, so a form 300 high gets a grid of 300 - 38 - 5 = 257.
            int iNaviMargin = m_btnFirstRecord.Height + 15;
            this.m_grid.Height = this.Height - iNaviMargin - 5;

            // ListBar
            this.m_ListBar.Top = this.m_grid.Top;
            // The list bar spans the grid plus the navigation strip: in the example above 257 + 38
            // = 295.
            this.m_ListBar.Height = this.m_grid.Height + iNaviMargin;

            //table
            this.m_grid.Width = this.Width - (10 + this.m_ListBar.Width);
        }


        /// <summary>
        /// Goes to the next record
        /// </summary>        
        private void m_btnNextRecord_Click(object sender, EventArgs e)
        {
            // -1 means no column is to be restored after navigation; it stays -1 outside edit mode
            // or when no cell is active.
            int iColumnIndex = -1;
            if (m_blnEditing)
            {
                if (m_grid.ActiveCell != null)
                {
                    // In edit mode the active column is remembered so the same field can be
                    // re-entered on the next record.
                    iColumnIndex = m_grid.ActiveCell.Column.Index;
                    string strCaption = m_grid.ActiveCell.Column.Header.Caption;
                    // The header caption is compared case-sensitively, and InitializeLayout sets
                    // captions from field aliases, so only a caption that reads exactly RECORDID
                    // skips the commit.
                    if (!string.Equals(strCaption, "RECORDID"))
                    {
                        // Committing writes the pending cell edit into the record before moving; a
                        // commit can raise AfterCellUpdate and with it RecordUpdated.
                        this.m_grid.PerformAction(UltraGridAction.CommitRow);
                        iColumnIndex = m_grid.ActiveCell.Column.Index;
                    }
                }
            }

            if (ExecuteCommand != null)
            {
                // The command carries no argument; its handler decides which record becomes the
                // next one.
                ExecuteCommandEventArgs args = new ExecuteCommandEventArgs(ViewCommand.reviewerVCNextRecord, null);
                this.ExecuteCommand(this, args);
            }

            if (m_blnEditing && iColumnIndex > -1)
            {
                // Edit mode is entered again only on a data row, since a group-by row has no cell
                // at that column index.
                if (m_grid.ActiveRow != null && m_grid.ActiveRow.IsDataRow)
                {
                    // Activating the cell at the remembered index keeps the user in the same field
                    // on the new record before edit mode is entered.
                    m_grid.ActiveRow.Cells[iColumnIndex].Activate();
                    this.m_grid.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
        }


        /// <summary>
        /// Goes to the last record
        /// </summary>
        private void m_btnLastRecord_Click(object sender, EventArgs e)
        {
            // Same pattern as the next-record handler: remember the column, commit, navigate, then
            // re-enter editing in the same column.
            int iColumnIndex = -1;
            if (m_blnEditing)
            {
                if (null != this.m_grid.ActiveCell)
                {
                    iColumnIndex = m_grid.ActiveCell.Column.Index;
                    // The cast to HeaderBase reads the same Caption as the other navigation
                    // handlers, and the comparison is again case-sensitive.
                    string strCaption = ((Infragistics.Win.UltraWinGrid.HeaderBase)this.m_grid.ActiveCell.Column.Header).Caption;
                    if (!string.Equals(strCaption, "RECORDID"))
                    {
                        this.m_grid.PerformAction(UltraGridAction.CommitRow);
                        iColumnIndex = m_grid.ActiveCell.Column.Index;
                    }
                }
            }

            if (ExecuteCommand != null)
            {
                // The last-record command, raised only when something is subscribed to
                // ExecuteCommand.
                ExecuteCommandEventArgs args = new ExecuteCommandEventArgs(ViewCommand.reviewerVCLastRecord, null);
                this.ExecuteCommand(this, args);
            }

            //go to last cell
            if (m_blnEditing && iColumnIndex > -1)
            {
                // Edit mode is entered again only when the command left an active data row.
                if (m_grid.ActiveRow != null && m_grid.ActiveRow.IsDataRow)
                {
                    m_grid.ActiveRow.Cells[iColumnIndex].Activate();
                    this.m_grid.PerformAction(UltraGridAction.EnterEditMode);
                }
            }


        }


        /// <summary>
        /// Goes to the first record
        /// </summary>
        private void m_btnFirstRecord_Click(object sender, EventArgs e)
        {
            // Same pattern as the next-record handler, moving to the first record instead.
            int iColumnIndex = -1;
            if (m_blnEditing)
            {
                if (m_grid.ActiveCell != null)
                {
                    iColumnIndex = m_grid.ActiveCell.Column.Index;
                    string strCaption = m_grid.ActiveCell.Column.Header.Caption;
                    if (!string.Equals(strCaption, "RECORDID"))
                    {
                        this.m_grid.PerformAction(UltraGridAction.CommitRow);
                        iColumnIndex = m_grid.ActiveCell.Column.Index;
                    }
                }
            }

            if (ExecuteCommand != null)
            {
                // The first-record command, raised with no argument.
                ExecuteCommandEventArgs args = new ExecuteCommandEventArgs(ViewCommand.reviewerVCFirstRecord, null);
                this.ExecuteCommand(this, args);
            }

            if (m_blnEditing && iColumnIndex > -1)
            {
                if (m_grid.ActiveRow != null && m_grid.ActiveRow.IsDataRow)
                {
                    m_grid.ActiveRow.Cells[iColumnIndex].Activate();
                    this.m_grid.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
        }

        /// <summary>
        /// Goes to the previous record
        /// </summary>
        private void m_btnPrevRecord_Click(object sender, EventArgs e)
        {
            // Same pattern as the next-record handler, moving to the previous record.
            int iColumnIndex = -1;
            if (m_blnEditing)
            {
                // Check for a null cell: without a selected row or cell there is no active cell.
                if (m_grid.ActiveCell != null)
                {
                    iColumnIndex = m_grid.ActiveCell.Column.Index;
                    string strCaption = m_grid.ActiveCell.Column.Header.Caption;
                    if (!string.Equals(strCaption, "RECORDID"))
                    {
                        this.m_grid.PerformAction(UltraGridAction.CommitRow);
                        iColumnIndex = m_grid.ActiveCell.Column.Index;
                    }
                }
            }

            if (ExecuteCommand != null)
            {
                // The previous-record command; m_grid_KeyDown also reaches it through PerformClick
                // on Up.
                ExecuteCommandEventArgs args = new ExecuteCommandEventArgs(ViewCommand.reviewerVCPreviousRecord, null);
                this.ExecuteCommand(this, args);
            }

            if (m_blnEditing && iColumnIndex > -1)
            {
                if (m_grid.ActiveRow != null && m_grid.ActiveRow.IsDataRow)
                {
                    m_grid.ActiveRow.Cells[iColumnIndex].Activate();
                    this.m_grid.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
        }


        /// <summary>
        /// Keydown events for the current record information. If key is return, then go to the record is requested.
        /// </summary>
        private void m_txtCurrRecord_KeyDown(object sender, KeyEventArgs e)
        {
            // Reset on every key so that only the current key decides whether its KeyPress is
            // swallowed.
            this.m_blnNonNumericKeyPress = false;
            if (e.KeyCode == Keys.Return)
            {
                int lNumber;
                // int.TryParse rejects empty text, letters and values beyond the Int32 range, so
                // "abc" or "99999999999" shows the error and keeps focus in the box.
                if (!int.TryParse(this.m_txtCurrRecord.Text, out lNumber))
                {
                    MessageBox.Show(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.NavigateTableInvalidNumber, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.m_txtCurrRecord.Focus();
                    return;
                }
                else
                {
                    if (ExecuteCommand != null)
                    {
                        try
                        {
                            // The number goes out as typed, counting from 1; the record box
                            // elsewhere shows the presenter's zero-based index plus one, so typing
                            // 5 asks for the fifth record.
                            ExecuteCommandEventArgs args = new ExecuteCommandEventArgs(ViewCommand.reviewerVCNavigateToRecord, lNumber);
                            this.ExecuteCommand(this, args);
                        }
                        catch (Exception ex)
                        {
                            // Failures from the navigation handler, such as a number out of range,
                            // are shown and focus returns to the box.
                            MessageBox.Show(ex.Message, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.m_txtCurrRecord.Focus();
                            return;
                        }
                    }
                }
            }

            // Only top-row digits, number-pad digits and Backspace count as numeric; any other
            // key, Return included, marks its KeyPress to be swallowed. Pressing A gives Keys.A,
            // outside both ranges and not Back, so the a never reaches the box.
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9))
            {
                if (e.KeyCode != Keys.Back)
                {
                    this.m_blnNonNumericKeyPress = true;
                }
            }

            // Shift alone turns even a digit key into a blocked key, so Shift+1 typing ! is
            // swallowed. The test is an exact match, so other modifier mixes are not caught here.
            if (Control.ModifierKeys == Keys.Shift)
            {
                this.m_blnNonNumericKeyPress = true;
            }
        }


        /// <summary>
        /// Keypress events for the current record information. If entered key is non-numeric, returns.
        /// </summary>
        private void m_txtCurrRecord_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.m_blnNonNumericKeyPress == true)
            {
                // Handled stops the character from reaching the text box; keys such as arrows
                // raise no KeyPress and still work normally.
                e.Handled = true;
            }
        }


        /// <summary>
        /// Lostfocus events for the current record information. If not a valid number, returns.
        /// </summary>
        private void m_txtCurrRecord_LostFocus(object sender, EventArgs e)
        {
            int lNumber;
            // On leaving the box, text that is not a valid number is replaced by the active
            // record's position counting from 1, or emptied when there is no active record.
            if (!int.TryParse(this.m_txtCurrRecord.Text, out lNumber))
            {
                //recover
                if (this.m_ActiveRecord != null)
                    this.m_txtCurrRecord.Text = (m_pPresenter.GetIndexForRecord(m_ActiveRecord) + 1).ToString();
                else
                    this.m_txtCurrRecord.Text = "";
                return;
            }

            // Navigate to new record that is requested through its text box. 
            // Get the associated index here.
            if (this.m_ActiveRecord != null)
            {
                // A number typed without pressing Return is thrown away: the box reverts to the
                // active record's position, so navigation only happens through Return.
                int index = m_pPresenter.GetIndexForRecord(m_ActiveRecord);
                if (lNumber != (index + 1))
                {
                    this.m_txtCurrRecord.Text = (index + 1).ToString();
                }
            }
        }


        /// <summary>
        /// Radio button for showing all records or only selected records clicked.
        /// </summary>
        private void m_radShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // showall was clicked from showselected.
            if (this.m_radShowAll.Checked)
            {
                // CheckedChanged fires for both toggles when the choice flips; only the toggle
                // that became checked acts, and it clears the other one's border so just one
                // toggle looks pressed.
                this.m_radShowSelected.FlatAppearance.BorderSize = 0;
                if (ExecuteCommand != null)
                {
                    try
                    {
                        // The wait cursor covers reloading all records.
                        Cursor.Current = Cursors.WaitCursor;
                        // Need to set the txt box to empty only, hence, do not call presenter to set
                        // to any specific record ID.
                        this.m_txtCurrRecord.Text = "";
                        // The record box is emptied before the command runs, since no single
                        // record is current until the reload sets one.
                        ExecuteCommandEventArgs args = new ExecuteCommandEventArgs(ViewCommand.reviewerVCShowAllRecords, null);
                        this.ExecuteCommand(this, args);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // Restored on success and on error alike.
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }


        /// <summary>
        /// Radio button for showing all records or only selected records clicked.
        /// </summary>
        private void m_radShowSelected_CheckedChanged(object sender, EventArgs e)
        {
            // showselected was clicked from showall.
            if (this.m_radShowSelected.Checked)
            {
                // Mirror of the show-all handler: clears the show-all border and asks for only the
                // selected records.
                this.m_radShowAll.FlatAppearance.BorderSize = 0;
                if (ExecuteCommand != null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Need to set the txt box to empty only, hence, do not call presenter to set
                        // to any specific record ID.
                        this.m_txtCurrRecord.Text = "";
                        // Raised only when the toggle became checked, so clearing it does not
                        // reload.
                        ExecuteCommandEventArgs args = new ExecuteCommandEventArgs(ViewCommand.reviewerVCShowSelectedRecords, null);
                        this.ExecuteCommand(this, args);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }


        /// <summary>
        /// Additional actions after mouse leave on radio button to show selected only
        /// to make it look like a toggle button.
        /// </summary>
        private void m_radShowSelected_MouseLeave(object sender, EventArgs e)
        {
            // The checked toggle keeps a one-pixel highlight border after the mouse leaves, so the
            // radio button reads as a pressed toggle.
            if (this.m_radShowSelected.Checked)
            {
                this.m_radShowSelected.FlatAppearance.BorderSize = 1;
                this.m_radShowSelected.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            }
            else
                this.m_radShowSelected.FlatAppearance.BorderSize = 0;
            // The hover colour set in MouseEnter is removed on leave regardless of the checked
            // state.
            this.m_radShowSelected.BackColor = System.Drawing.SystemColors.Control;
        }


        /// <summary>
        /// Additional actions after mouse enter on radio button to show selected only
        /// to make it look like a toggle button.
        /// </summary>
        private void m_radShowSelected_MouseEnter(object sender, EventArgs e)
        {
            // Hover look: a one-pixel highlight border and a caption-coloured background, undone
            // in MouseLeave.
            this.m_radShowSelected.FlatAppearance.BorderSize = 1;
            this.m_radShowSelected.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            this.m_radShowSelected.BackColor = System.Drawing.SystemColors.ActiveCaption;
        }


        /// <summary>
        /// Additional actions after mouse leave on radio button to show all records
        /// to make it look like a toggle button.
        /// </summary>
        private void m_radShowAll_MouseLeave(object sender, EventArgs e)
        {
            // Same as the show-selected toggle: the checked toggle keeps its border after the
            // mouse leaves. Bind calls this directly to redraw after forcing show-all on.
            if (this.m_radShowAll.Checked)
            {
                this.m_radShowAll.FlatAppearance.BorderSize = 1;
                this.m_radShowAll.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            }
            else
                this.m_radShowAll.FlatAppearance.BorderSize = 0;
            this.m_radShowAll.BackColor = System.Drawing.SystemColors.Control;
        }


        /// <summary>
        /// Additional actions after mouse enter on radio button to show all records
        /// to make it look like a toggle button.
        /// </summary>
        private void m_radShowAll_MouseEnter(object sender, EventArgs e)
        {
            // Hover look for the show-all toggle, undone in its MouseLeave.
            this.m_radShowAll.FlatAppearance.BorderSize = 1;
            this.m_radShowAll.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            this.m_radShowAll.BackColor = System.Drawing.SystemColors.ActiveCaption;
        }


        /// <summary>
        /// The enabled state of every menu item is worked out again on each click, from edit mode,
        /// grid content and the presenter's selection, before the menu opens.
        /// </summary>
        private void m_btnOption_Click(object sender, EventArgs e)
        {
            // appearance
            if (true == this.m_blnEditing)
            {
                // Undo and redo come from the presenter's edit history and are available only in
                // edit mode; outside it both are off.
                this.m_menuItemRedo.Enabled = this.m_pPresenter.HasRedos;
                this.m_menuItemUndo.Enabled = this.m_pPresenter.HasUndos;
            }
            else
            {
                this.m_menuItemUndo.Enabled = false;
                this.m_menuItemRedo.Enabled = false;
            }

            // Empty grids and grouped grids are treated alike: when the first top-level row is a
            // group-by row the grid is grouped. Three group rows give Select All, Invert and
            // Export off and Statistics on; fifty plain rows give Statistics off and the other
            // three on.
            if (0 == this.m_grid.Rows.Count ||
                (0 < this.m_grid.Rows.Count && (this.m_grid.Rows[0] is UltraGridGroupByRow)))
            {
                this.m_menuItemSelAll.Enabled = false;
                this.m_menuItemInvert.Enabled = false;
                this.m_menuItemExportToExcel.Enabled = false;
                // Clear Selection depends only on the presenter's selection count, so it can be on
                // even when the grid shows no rows.
                this.m_menuItemClear.Enabled = this.m_menuItemClear.Enabled = (0 < this.m_pPresenter.SelectionCount);
                this.m_menuItemGenerateStatistics.Enabled = false;
                if (0 < this.m_grid.Rows.Count)
                {
                    // Reached only for a grouped grid, since an empty one has no rows.
                    this.m_menuItemGenerateStatistics.Enabled = true;
                }
            }
            else
            {
                this.m_menuItemClear.Enabled = (0 < this.m_pPresenter.SelectionCount);
                if (this.m_radShowAll.Checked)
                {
                    // Select All is offered only in show-all mode.
                    this.m_menuItemSelAll.Enabled = true;
                }
                else
                {
                    this.m_menuItemSelAll.Enabled = false;
                }
                this.m_menuItemInvert.Enabled = true;
                this.m_menuItemExportToExcel.Enabled = true;
                this.m_menuItemGenerateStatistics.Enabled = false;
            }
            // Reports do not depend on the grid content.
            this.m_menuItemReports.Enabled = true;

            MouseEventArgs mouseArgs = e as MouseEventArgs;
            // A mouse click gives a MouseEventArgs and the menu opens at the pointer; a keyboard
            // click gives plain EventArgs and the menu opens just under the button. Both points
            // are relative to the button.
            System.Drawing.Point menuLocation = (mouseArgs != null) ? mouseArgs.Location : new System.Drawing.Point(0, this.m_btnOption.Height);

            // The menu is shown relative to the options button, so the point above is in button
            // coordinates.
            this.m_btnOptionContextMenu.Show(this.m_btnOption, menuLocation);
        }

        /// <summary>
        /// Undo raised as a view command; a failure is shown with the undo error caption.
        /// </summary>
        private void m_menuItemUndo_Click(object sender, EventArgs e)
        {
            try
            {
                if (ExecuteCommand != null)
                {
                    // The undo command carries no argument.
                    ExecuteCommandEventArgs args = new ExecuteCommandEventArgs(ViewCommand.reviewerVCUndoEdit, null);
                    this.ExecuteCommand(this, args);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.TableUndoEditError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Redo raised the same way as undo, with its own error caption.
        /// </summary>
        private void m_menuItemRedo_Click(object sender, EventArgs e)
        {
            try
            {
                if (ExecuteCommand != null)
                {
                    ExecuteCommandEventArgs args = new ExecuteCommandEventArgs(ViewCommand.reviewerVCRedoEdit, null);
                    this.ExecuteCommand(this, args);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.TableRedoEditError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clear Selection carries no argument; failures are not caught here.
        /// </summary>
        private void m_menuItemClear_Click(object sender, EventArgs e)
        {
            if (ExecuteCommand != null)
            {
                ExecuteCommandEventArgs args = new ExecuteCommandEventArgs(ViewCommand.reviewerVCClearSelection, null);
                this.ExecuteCommand(this, args);
            }
        }

        /// <summary>
        /// Invert Selection carries no argument.
        /// </summary>
        private void m_menuItemInvert_Click(object sender, EventArgs e)
        {
            if (ExecuteCommand != null)
            {
                ExecuteCommandEventArgs args = new ExecuteCommandEventArgs(ViewCommand.reviewerVCInvertSelection, null);
                this.ExecuteCommand(this, args);
            }
        }

        /// <summary>
        /// Picks an .xls path, asks for the export, then opens the file. The export and the open
        /// are tried separately, so opening is attempted even after a failed export.
        /// </summary>
        private void m_menuItemExportToExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            // The filter text comes from a resource format with the *.xls pattern filled in.
            sf.Filter = string.Format(ReviewerDesktopDotNet.DialogFilterForXLSFiles, "*.xls");
            sf.RestoreDirectory = true;
            // Set the default extension
            sf.DefaultExt = "xls";
            // Cancelling the dialog ends the handler with no export.
            if (sf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string strFilePath = sf.FileName;

                if (ExecuteCommand != null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Without a session the name is empty, so the argument ends in a comma:
                        // "out.xls," rather than "out.xls,Session1".
                        IRevSession session = GetSession();
                        string sessionName = "";

                        if (session != null)
                            sessionName = session.SessionName;

                        // Path and session name travel as one comma-joined string in the command
                        // argument.
                        ExecuteCommandEventArgs args = new ExecuteCommandEventArgs(ViewCommand.reviewerVCExport, strFilePath + "," + sessionName);
                        this.ExecuteCommand(this, args);
                    }
                    catch (Exception ex)
                    {
                        // Running out of memory gets its own message; other failures show the
                        // export error text with the exception message.
                        if (ex is OutOfMemoryException)
                        {
                            string msg = ReviewerDesktopDotNet.ExportToExcelOutOfMemoryError;
                            MessageBox.Show(msg, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.TableExportErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(String.Format(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.TableExportError, ex.Message), ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.TableExportErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    finally
                    {
                        // Restored before opening the file, so the wait cursor does not remain
                        // while the external application starts.
                        Cursor.Current = Cursors.Default;
                    }
                    try
                    {
                        // A missing file is turned into a FileNotFoundException so it shows the
                        // same open-error message as any other failure.
                        if (!System.IO.File.Exists(strFilePath))
                        {
                            throw new System.IO.FileNotFoundException("File Not Found: " + strFilePath);
                        }

                        // The path itself is started, relying on the shell-execute default, so the
                        // file opens in the application registered for its extension, maximized.
                        System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(strFilePath);
                        info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                        System.Diagnostics.Process.Start(info);
                    }
                    catch (Exception openException)
                    {
                        // The open step reports memory exhaustion with the export message too;
                        // other failures show the file path and the exception text.
                        if (openException is OutOfMemoryException)
                        {
                            string msg = ReviewerDesktopDotNet.ExportToExcelOutOfMemoryError;
                            MessageBox.Show(msg, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.TableExportErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(String.Format(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.ErrorOpeningFile, strFilePath) + Environment.NewLine + openException.Message,
                                            ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Invoke displaying reporting dialog.
        /// </summary>
        private void m_menuItemReports_Click(object sender, EventArgs e)
        {
            // The reporting dialog is shown modally, owned by the application window through its
            // handle.
            RevReportingDialog form = new RevReportingDialog(this.m_ipApp);
            form.ShowDialog(this.m_ipApp.hWnd);
            // Nothing is opened when the dialog was cancelled.
            if (!((IDialog)form).WasCanceled)
            {
                string strReportFile = form.ReportFile;
                try
                {
                    // Same existence check as the export: a missing report becomes a
                    // FileNotFoundException and is reported with the file name.
                    if (!System.IO.File.Exists(strReportFile))
                    {
                        throw new System.IO.FileNotFoundException("File Not Found: " + strReportFile);
                    }

                    // The report file is opened maximized in its registered application.
                    System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(strReportFile);
                    info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                    System.Diagnostics.Process.Start(info);
                }
                catch (Exception opennewFileException)
                {
                    // The message joins the formatted report name with the exception text on a new
                    // line.
                    MessageBox.Show(String.Format(ReviewerDesktopDotNet.ReportingErrorOpeningReport, strReportFile) + "\r\n" + opennewFileException.Message, ReviewerDesktopDotNet.ReportingErrorOpeningReportCaption, MessageBoxButtons.OK);
                }
            }

        }

        private void m_menuItemGenerateStatistics_Click(object sender, EventArgs e)
        {
            // Picks a text file path, asks for statistics, then opens the file; unlike the export,
            // opening sits inside the same try, so a failed generation never attempts to open.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = string.Format(ReviewerDesktopDotNet.DialogFilterForTxtAndAllFiles, "*.txt", "*.*");
            // FilterIndex 1 selects the first filter, the text-file pattern.
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            sfd.DefaultExt = "txt";
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string strStatsFilePath = sfd.FileName;
                if (ExecuteCommand != null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        IRevSession session = GetSession();
                        // Session and user names default to empty, giving an argument such as
                        // "stats.txt,," when there is no session.
                        string sessionName = "";
                        string userName = "";
                        if (session != null)
                        {
                            sessionName = session.SessionName;
                            userName = session.UserName;
                        }
                        // Path, session name and user name travel as one comma-joined string.
                        ExecuteCommandEventArgs args = new ExecuteCommandEventArgs(ViewCommand.reviewerVCGenerateStats, strStatsFilePath + "," + sessionName + "," + userName);
                        this.ExecuteCommand(this, args);
                        // Open the generated statistics file
                        try
                        {

                            // A missing output file becomes a FileNotFoundException so it is
                            // reported like any other open failure.
                            if (!System.IO.File.Exists(strStatsFilePath))
                            {
                                throw new System.IO.FileNotFoundException("File Not Found: " + strStatsFilePath);
                            }

                            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(strStatsFilePath);
                            info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                            System.Diagnostics.Process.Start(info);
                        }
                        catch (Exception openException)
                        {
                            // Open failures are reported here and do not reach the outer handler,
                            // so they show the open message, not the statistics error.
                            MessageBox.Show(String.Format(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.ErrorOpeningFile, strStatsFilePath) + Environment.NewLine + openException.Message,
                                                          ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures of the statistics command itself show the statistics error
                        // text.
                        MessageBox.Show(String.Format(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.TableGenerateStatsError, ex.Message),
                                        ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }


        /// <summary>
        /// "select all" context menu clicked
        /// </summary>
        private void m_menuItemSelAll_Click(object sender, EventArgs e)
        {
            // Select All is raised as a command; the presenter's reply decides which rows
            // UpdateSelectedRecords highlights.
            if (ExecuteCommand != null)
            {
                ExecuteCommandEventArgs args = new ExecuteCommandEventArgs(ViewCommand.reviewerVCSelectAll, null);
                this.ExecuteCommand(this, args);
            }
        }


        /// <summary>
        /// MouseDown MouseUp event to check if click is made on a record and then notify View impl.
        /// </summary>
        private void m_grid_MouseDown(object sender, MouseEventArgs e)
        {
            // Check if row under the mouse is for a record and set it as the active record.
            UIElement mouseElement = m_grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            // Nothing under the pointer means nothing to do.
            if (mouseElement != null)
            {
                // Don't commit row to get dirty flag specially if the row element was a scrollable element
                // since committing unfinished edits here will cause exceptions.
                if (mouseElement is Infragistics.Win.UltraWinScrollBar.ScrollThumbUIElement ||
                    mouseElement is Infragistics.Win.UltraWinScrollBar.ScrollTrackSubAreaUIElement ||
                    mouseElement is Infragistics.Win.UltraWinScrollBar.ScrollArrowUIElement)
                {
                    // A press on a scroll bar part changes neither selection nor active record;
                    // the flag lets MouseUp check for a page boundary instead.
                    this.m_blnScrolling = true;
                    return;
                }
                else if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // Either a cell or row element should be of interest to us
                    // The other would be group-by-row
                    object obj = mouseElement.GetContext();
                    // A null context means there is no row or column to act on, as on a group-by
                    // row.
                    if (obj == null) return; // In the case when group by row is clicked. OperationCanceledException would be thrown.
                    if (obj is UltraGridRow)
                    {
                        UltraGridRow row = obj as UltraGridRow;
                        // Only rows bound to a RevTableRecord take part; group rows are skipped.
                        if (row.ListObject is RevTableRecord)
                        {
                            // In show-selected mode clicks do not change the selection, since
                            // every shown row is already part of it; only the active record moves.
                            if (this.m_radShowSelected.Checked == false)
                            {
                                // ModifierKeys is compared exactly, so Ctrl+Shift matches neither
                                // branch and is handled like a plain click.
                                if (System.Windows.Forms.Control.ModifierKeys == Keys.Shift) //shiftkey pressed
                                {
                                    if (this.SelectionChanged != null)
                                    {   // old selection does not remain 
                                        // Shift sends (record, false, true), Ctrl sends (record,
                                        // true, false) and a plain click (record, false, false);
                                        // the listener of SelectionChanged decides what those
                                        // flags do.
                                        UpdateSelectionEventArgs args = new UpdateSelectionEventArgs(row.ListObject as RevTableRecord, false, true);
                                        this.SelectionChanged(this, args);
                                    }
                                }
                                else if (System.Windows.Forms.Control.ModifierKeys == Keys.Control) //ctrl key pressed
                                {
                                    if (this.SelectionChanged != null)
                                    {   // old selection remains 
                                        UpdateSelectionEventArgs args = new UpdateSelectionEventArgs(row.ListObject as RevTableRecord, true, false);
                                        this.SelectionChanged(this, args);
                                    }
                                }
                                else
                                {
                                    if (this.SelectionChanged != null)
                                    {   // old selection cleared - new cleared
                                        UpdateSelectionEventArgs args = new UpdateSelectionEventArgs(row.ListObject as RevTableRecord, false, false);
                                        this.SelectionChanged(this, args);
                                    }
                                }
                            }
                            // The clicked record becomes active in either mode, after the
                            // selection event.
                            this.ActiveRecord = (row.ListObject as RevTableRecord);
                        }
                    }
                    else if (obj is UltraGridColumn)
                    {
                        if (m_grid.ActiveRow != null)
                        {
                            // A click on a column keeps ActiveRecord in step with whichever row
                            // the grid has active.
                            this.ActiveRecord = (m_grid.ActiveRow.ListObject as RevTableRecord);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// MouseDown MouseUp event to check if click is made on a record and then notify View impl.
        /// </summary>
        private void m_grid_MouseUp(object sender, MouseEventArgs e)
        {
            // 
            if (this.m_blnScrolling)
            {
                // A scroll position of 0 means the region shows its first row.
                bool bIsAtFirst = m_grid.ActiveRowScrollRegion.ScrollPosition == 0;
                // Checked before the previous-page case, so when every row fits on screen and both
                // are true, the next page is requested.
                bool bIsAtLast = this.HasScrolledToEnd();

                if (bIsAtLast)
                {
                    // Load next page.
                    if (PageRequest != null)
                    {
                        // Asks the listener to load the following page.
                        PageRequestEventArgs args = new PageRequestEventArgs(PageDirection.reviewerPDNext);
                        this.PageRequest(this, args);
                    }
                }
                else if (bIsAtFirst)
                {
                    // Load previous page.
                    if (PageRequest != null)
                    {
                        // Asks the listener to load the previous page.
                        PageRequestEventArgs args = new PageRequestEventArgs(PageDirection.reviewerPRPrevious);
                        this.PageRequest(this, args);
                    }
                }
                // Cleared so the next mouse-up is handled as an ordinary click.
                this.m_blnScrolling = false;
                return;
            }

            // Activate the row or cell under the mouse and build right click menu based on error type
            if (e.Button == MouseButtons.Right)
            {
                // Get the element under the mouse pointer
                UIElement mouseElement = m_grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                // Nothing under the pointer: no menu.
                if (mouseElement == null)
                    return;

                // Either a cell or row element should be of interest to us
                // The other would be group-by-row
                CommandMenuItem smartChoice = null;
                // Cell and row are both searched for among the element's contexts; when only a
                // cell is found, its Row is used.
                UltraGridCell cell = mouseElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell)) as UltraGridCell;
                UltraGridRow row = mouseElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow)) as UltraGridRow;

                if (cell != null || row != null)
                {
                    if (row == null)
                        row = cell.Row;

                    // Show context menu only for records
                    if (row != null && row.ListObject is RevTableRecord)
                    {
                        //row accommodates data
                        RevTableRecord record = row.ListObject as RevTableRecord;

                        // ui
                        UpdateSelectionEventArgs args = null;
                        // Right-clicking a record that is not selected selects it alone, like a
                        // plain click, so the menu commands act on it; right-clicking a record
                        // already selected keeps the current selection. This also runs in
                        // show-selected mode.
                        if (record != null && false == m_pPresenter.IsSelected(record) && null != this.SelectionChanged)
                        {
                            args = new UpdateSelectionEventArgs(record, false, false);
                            this.SelectionChanged(this, args);
                        }

                        // The items are copied to an array first so the loop does not walk the
                        // live collection while its items are disposed.
                        ToolStripItem[] itemsToDispose = new ToolStripItem[this.m_RowContextMenu.Items.Count];
                        this.m_RowContextMenu.Items.CopyTo(itemsToDispose, 0);
                        foreach (ToolStripItem tsItem in itemsToDispose)
                        {
                            tsItem.Dispose();
                        }
                        // The menu starts empty for each right-click, so items never pile up from
                        // earlier records.
                        this.m_RowContextMenu.Items.Clear();

                        string strKey;

                        // for both the General commands and the category-specific commands.
                        CommandMenuItem newSmartItem;
                        // General commands come first. A command whose SetCommand throws is left
                        // out of the menu without any message.
                        strKey = m_cstrGeneralCommandPrefix;
                        if (this.m_dictTableCommands.ContainsKey(strKey))
                        {
                            List<RevTableCommandStub> stubs = this.m_dictTableCommands[strKey];
                            foreach (RevTableCommandStub stub in stubs)
                            {
                                newSmartItem = new RevTableCommandMenuItem();
                                try
                                {
                                    newSmartItem.SetCommand(stub.Command, this.m_ipApp);
                                    this.m_RowContextMenu.Items.Add(newSmartItem);
                                }
                                catch { }
                            }
                        }

                        //for Multi-Error type commands
                        strKey = m_cstrMultiErrorTypeCommandPrefix;
                        if (this.m_dictTableCommands.ContainsKey(strKey))
                        {
                            // REVIEWERCODE is parsed as an integer and cast to reviewerErrorType;
                            // a code of "12" becomes (reviewerErrorType)12. A code that does not
                            // parse leaves out every multi-error-type command.
                            string strErrorType = record["REVIEWERCODE"].ToString();
                            int i = -1;
                            if (int.TryParse(strErrorType, out i))
                            {
                                reviewerErrorType iErrorType = (reviewerErrorType)i;
                                // Commands filed under this key that are not multi-error-type
                                // items are skipped.
                                List<RevTableCommandStub> stubs = this.m_dictTableCommands[strKey];
                                foreach (RevTableCommandStub stub in stubs)
                                {
                                    IRevTableContextMenuMultiErrorTypeItem revTableContextMenuMultiErrorTypeItem = stub.Command as IRevTableContextMenuMultiErrorTypeItem;
                                    if (null != revTableContextMenuMultiErrorTypeItem)
                                    {
                                        IReviewerErrorTypeSet set = revTableContextMenuMultiErrorTypeItem.ReviewerErrorTypeSet;
                                        // Each command's set decides whether it applies to this
                                        // row's error type.
                                        if (set.ContainsReviewerErrorType(iErrorType))
                                        {
                                            newSmartItem = new RevTableCommandMenuItem();
                                            newSmartItem.SetCommand(revTableContextMenuMultiErrorTypeItem as ESRI.ArcGIS.SystemUI.ICommand, this.m_ipApp);
                                            this.m_RowContextMenu.Items.Add(newSmartItem);
                                        }
                                    }
                                }
                            }
                        }

                        // for category-specific items
                        strKey = m_cstrCategoryCommandPrefix + record["REVIEWERCATEGORY"].ToString();
                        // The key uses the category's string form, e.g. "right_5", matching the
                        // integer form InitializeViewCommands stores.
                        if (this.m_dictTableCommands.ContainsKey(strKey))
                        {
                            // put a divider above a command even when there is no smart command available.
                            List<RevTableCommandStub> stubs = this.m_dictTableCommands[strKey];
                            // Adding the text "-" creates a separator, and it is added whenever
                            // the category has commands at all.
                            this.m_RowContextMenu.Items.Add("-");
                            foreach (RevTableCommandStub stub in stubs)
                            {
                                // add smart category items after the divider.
                                IRevTableMiniBrowserOpen revTableMiniBrowserOpen = stub.Command as IRevTableMiniBrowserOpen;
                                // Mini-browser commands are held back rather than added, so they
                                // appear at the very end of the menu; when several exist, the last
                                // one found replaces the others.
                                if (null != revTableMiniBrowserOpen)
                                {
                                    smartChoice = new RevTableCommandMenuItem();
                                    smartChoice.SetCommand(revTableMiniBrowserOpen as ICommand, this.m_ipApp);
                                }
                                else
                                {
                                    newSmartItem = new RevTableCommandMenuItem();
                                    newSmartItem.SetCommand(stub.Command, this.m_ipApp);
                                    this.m_RowContextMenu.Items.Add(newSmartItem);
                                }
                            }
                        }


                        //for multicategory commands
                        strKey = m_cstrMultiCateogryCommandPrefix;
                        if (this.m_dictTableCommands.ContainsKey(strKey))
                        {
                            // The category is compared as a string against each command's category
                            // set.
                            string strCategory = record["REVIEWERCATEGORY"].ToString();
                            List<RevTableCommandStub> stubs = this.m_dictTableCommands[strKey];
                            foreach (RevTableCommandStub stub in stubs)
                            {
                                IRevTableContextMenuMultiCategoryItem revTableContextMenuMultiCategoryItem = stub.Command as IRevTableContextMenuMultiCategoryItem;
                                if (null != revTableContextMenuMultiCategoryItem)
                                {
                                    // The set is cast with as to ReviewerErrorClassSet and then
                                    // dereferenced, so every multi-category command is expected to
                                    // return that class.
                                    ESRI.Production.Reviewer.Desktop.ReviewerErrorClassSet categorySet = revTableContextMenuMultiCategoryItem.CategorySet as ESRI.Production.Reviewer.Desktop.ReviewerErrorClassSet;
                                    if (categorySet.ContainsReviewerErrorClass(strCategory))
                                    {
                                        ICommand comm = revTableContextMenuMultiCategoryItem as ICommand;
                                        newSmartItem = new RevTableCommandMenuItem();
                                        newSmartItem.SetCommand(comm, this.m_ipApp);
                                        this.m_RowContextMenu.Items.Add(newSmartItem);
                                    }
                                }
                            }
                        }

                        // for the category-specific commands.
                        strKey = m_cstrSmartMenuCommandPrefix + record["REVIEWERCODE"].ToString();
                        // Smart items are keyed by the row's error code, e.g. "smart_7".
                        if (this.m_dictTableCommands.ContainsKey(strKey))
                        {
                            // put a divider above a command even when there is no smart command available.
                            List<RevTableCommandStub> stubs = this.m_dictTableCommands[strKey];
                            // A separator again precedes the smart items.
                            this.m_RowContextMenu.Items.Add("-");
                            foreach (RevTableCommandStub stub in stubs)
                            {
                                // add smart items after the divider.
                                ICommand comm = stub.Command;
                                CommandMenuItem newCommandItem = new RevTableCommandMenuItem();
                                newCommandItem.SetCommand(comm, this.m_ipApp);
                                // These items are labelled with the command's Name.
                                newCommandItem.Text = comm.Name;
                                this.m_RowContextMenu.Items.Add(newCommandItem);
                            }
                        }

                        // the smart choice is added last.
                        if (null != smartChoice)
                            this.m_RowContextMenu.Items.Add(smartChoice);

                        // The finished menu runs general, multi-error, separator plus category
                        // items, multi-category, separator plus smart items, then the held-back
                        // mini-browser item, and opens at the click point in grid coordinates.
                        this.m_RowContextMenu.Show(this.m_grid, new Point(e.X, e.Y));
                    }
                }
            }

        }

        /// <summary>
        /// Paging on the wheel: the same boundary test as after a scroll-bar drag, made on every
        /// wheel event with no scrolling flag.
        /// </summary>
        private void m_grid_MouseWheel(object sender, MouseEventArgs e)
        {
            // Position 0 means the first row is at the top of the region.
            bool bIsAtFirst = m_grid.ActiveRowScrollRegion.ScrollPosition == 0;
            // Tested first, so a grid whose rows all fit asks for the next page rather than the
            // previous one.
            bool bIsAtLast = this.HasScrolledToEnd();

            if (bIsAtLast)
            {
                // Load next page.
                if (PageRequest != null)
                {
                    // Next page when the last row is fully in view.
                    PageRequestEventArgs args = new PageRequestEventArgs(PageDirection.reviewerPDNext);
                    this.PageRequest(this, args);
                }
            }
            else if (bIsAtFirst)
            {
                // Load previous page.
                if (PageRequest != null)
                {
                    // Previous page when already at the top.
                    PageRequestEventArgs args = new PageRequestEventArgs(PageDirection.reviewerPRPrevious);
                    this.PageRequest(this, args);
                }
            }
        }


        /// <summary>
        /// Updates ActiveRecord after regional scroll. mimics Activate()
        /// </summary>
        private void m_grid_AfterRowRegionScroll(object sender, RowScrollRegionEventArgs e)
        {
            // Nothing is done when the active record has scrolled out of view.
            if (this.IsVisible(this.m_ActiveRecord))
            {
                // check if active row on view is active record
                bool sameAsActiveRow = false;
                if (m_grid.ActiveRow != null)
                {
                    RevTableRecord record = m_grid.ActiveRow.ListObject as RevTableRecord;
                    if (m_ActiveRecord != null && record != null)
                    {
                        // The grid's active row is compared with ActiveRecord through Equals.
                        sameAsActiveRow = m_ActiveRecord.Equals(record);
                    }
                }
                // the active row is different on the view from active Record
                // update active Record (enables m_grid_AfterRowActivate)
                if (!sameAsActiveRow)
                {
                    // AfterRowActivate is disabled while ActiveRecord is assigned again, so the
                    // assignment does not raise that grid event.
                    this.m_grid.EventManager.SetEnabled(GridEventIds.AfterRowActivate, false);
                    // Assigning the same record again searches the rows and posts activation of
                    // its row.
                    this.ActiveRecord = m_ActiveRecord;
                    this.m_grid.EventManager.SetEnabled(GridEventIds.AfterRowActivate, true);
                }
            }
        }


        /// <summary>
        /// double click event for the whole record. mimics OnRowDblClick
        /// </summary>
        private void m_grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The event, its row and the row's cells must all exist before the record is read.
            if (null != e && null != e.Row && null != e.Row.Cells)
            {
                RevTableRecord record = e.Row.ListObject as RevTableRecord;

                if (null != record)
                {
                    // ui
                    UpdateSelectionEventArgs args = null;
                    // In show-all mode an unselected record is selected alone before its commands
                    // run; in show-selected mode the selection stays as it is.
                    if (false == this.m_radShowSelected.Checked && record != null && false == m_pPresenter.IsSelected(record))
                    {
                        args = new UpdateSelectionEventArgs(record, false, false);
                        if (null != this.SelectionChanged)
                            this.SelectionChanged(this, args);
                    }

                    // The key is dbl_ plus the category string, e.g. "dbl_5"; a category with no
                    // commands ends the handler.
                    string strKey = m_cstrDoubleClickCommandPrefix + record["REVIEWERCATEGORY"].ToString();
                    if (false == this.m_dictTableCommands.ContainsKey(strKey))
                        return;

                    List<RevTableCommandStub> stubs = this.m_dictTableCommands[strKey];
                    foreach (RevTableCommandStub stub in stubs)
                    {
                        try
                        {
                            // Each stub yields a fresh command that gets OnCreate then OnClick; a
                            // failing command is reported and the rest still run.
                            ICommand comm = stub.Command;
                            comm.OnCreate(this.m_ipApp);
                            comm.OnClick();
                        }
                        catch (Exception exp)
                        {
                            ExceptionHandler.HandleException("Data Reviewer", exp);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// UltraGrid CellUpdate after a change to invoke array generation for the updated record.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_grid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Each committed cell change reports its whole record through RecordUpdated.
            if (null != e.Cell.Row)
            {
                object arrayObj = e.Cell.Row.ListObject;
                if (null != arrayObj && arrayObj is RevTableRecord)
                {
                    if (null != RecordUpdated)
                    {
                        try
                        {
                            RecordUpdated(this, arrayObj as RevTableRecord);
                        }
                        catch (Exception ex)
                        {
                            // On failure the error is shown and RecordRefreshed is raised with the
                            // record's RECORDID, which must be a boxed int for the cast, so the
                            // listener can reload the record.
                            MessageBox.Show(String.Format(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.TableUpdateError, ex.Message), ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            if (null != RecordRefreshed)
                            {
                                this.RecordRefreshed(this, (int)(arrayObj as RevTableRecord)["RECORDID"]);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// UltraGrid CellDataError event to check for invalid data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_grid_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            // With no active cell the grid's own handling is left in place.
            if (this.m_grid.ActiveCell == null)
                return;
            else
            {
                //If the error is not happening when exiting a cell, display the error message. Otherwise
                //there is no need to display the error message again, just set the cell value to display
                //to be even.
                if (!e.ForceExit)
                {
                    // Bad input typed into a cell keeps the cell in edit mode, stops the grid's
                    // Error event and shows a message chosen by the column's type; other types,
                    // such as text, stay in edit mode with no message.
                    e.StayInEditMode = true;  //Forces editing to continue
                    e.RaiseErrorEvent = false;
                    if (this.m_grid.ActiveCell.Column.DataType == typeof(System.DateTime))
                    {
                        MessageBox.Show(this, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputDate, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    else if (this.m_grid.ActiveCell.Column.DataType == typeof(Int32))
                    {
                        MessageBox.Show(this, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputNumeric, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (this.m_grid.ActiveCell.Column.DataType == typeof(decimal))
                    {
                        MessageBox.Show(this, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputDecimal, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (this.m_grid.ActiveCell.Column.DataType == typeof(double))
                    {
                        MessageBox.Show(this, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputDouble, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (this.m_grid.ActiveCell.Column.DataType == typeof(float))
                    {
                        MessageBox.Show(this, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputSingle, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (this.m_grid.ActiveCell.Column.DataType == typeof(System.Int16))
                    {
                        MessageBox.Show(this, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputSmallInt, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // When the cell is forced to exit, only the Error event is stopped, with no
                    // message, since the user has already been told.
                    e.RaiseErrorEvent = false;
                }
            }
        }
        private void m_grid_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
        {
            // No active cell: the error is left to the grid.
            if (this.m_grid.ActiveCell == null)
                return;
            else
            {
                // Forces cancel for WM_CHAR error
                if (e.ErrorType == ErrorType.Cell) // WM_CHAR error
                {
                    // Cell errors get the same type-specific messages as CellDataError.
                    if (this.m_grid.ActiveCell.Column.DataType == typeof(System.DateTime))
                    {
                        MessageBox.Show(this, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputDate, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    else if (this.m_grid.ActiveCell.Column.DataType == typeof(Int32))
                    {
                        MessageBox.Show(this, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputNumeric, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (this.m_grid.ActiveCell.Column.DataType == typeof(decimal))
                    {
                        MessageBox.Show(this, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputDecimal, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (this.m_grid.ActiveCell.Column.DataType == typeof(double))
                    {
                        MessageBox.Show(this, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputDouble, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (this.m_grid.ActiveCell.Column.DataType == typeof(float))
                    {
                        MessageBox.Show(this, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputSingle, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (this.m_grid.ActiveCell.Column.DataType == typeof(System.Int16))
                    {
                        MessageBox.Show(this, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputSmallInt, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableGUIInvalidInputCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // Cancel stops the grid's default error message for cell errors; other error
                    // types are not cancelled.
                    e.Cancel = true;
                }
            }
        }



        /// <summary>
        /// key down events that are not handled by form
        /// </summary>
        private void m_grid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Outside edit mode Up and Down go through the navigation buttons, so the active
                // record moves through the view commands, and Handled stops the grid moving its
                // own row.
                if (false == this.m_blnEditing)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        e.Handled = true;
                        m_btnPrevRecord.PerformClick();
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        e.Handled = true;
                        m_btnNextRecord.PerformClick();
                    }
                }
                else
                {
                    // Pressing up resulted in cell not being committed. Add explicit call to commit row.
                    if (e.KeyCode == Keys.Up)
                    {
                        // In edit mode Up commits the row, moves to the previous record, moves the
                        // cell up and re-enters edit mode on it.
                        e.Handled = true;
                        this.m_grid.PerformAction(UltraGridAction.CommitRow);
                        m_btnPrevRecord.PerformClick();
                        this.m_grid.PerformAction(UltraGridAction.AboveCell);
                        e.Handled = true;
                        this.m_grid.PerformAction(UltraGridAction.EnterEditMode);
                        this.m_grid.PerformAction(UltraGridAction.LastCellInRow);
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        // Down commits, moves to the next record, moves the cell down and
                        // re-enters edit mode.
                        this.m_grid.PerformAction(UltraGridAction.CommitRow);
                        m_btnNextRecord.PerformClick();
                        this.m_grid.PerformAction(UltraGridAction.BelowCell);
                        e.Handled = true;
                        this.m_grid.PerformAction(UltraGridAction.EnterEditMode);
                        this.m_grid.PerformAction(UltraGridAction.LastCellInRow);
                    }
                    else if (e.KeyCode == Keys.Left)
                    {
                        // Left needs a column to the left whose caption is not RECORDID; this test
                        // ignores case, so a caption of "RecordID" also blocks it. When it is
                        // blocked the grid handles Left itself.
                        if (this.m_grid.ActiveCell != null && this.m_grid.ActiveCell.Column.Index > 0)
                        {
                            int iIndex = this.m_grid.ActiveCell.Column.Index;
                            string strCaption = m_grid.ActiveRow.Band.Columns[iIndex - 1].Header.Caption;
                            if (string.Compare(strCaption, "RECORDID", true) != 0)
                            {
                                this.m_grid.PerformAction(UltraGridAction.CommitRow);
                                this.m_grid.PerformAction(UltraGridAction.PrevCell);
                                e.Handled = true;
                                this.m_grid.PerformAction(UltraGridAction.EnterEditMode);
                                this.m_grid.PerformAction(UltraGridAction.LastCellInRow);
                            }
                        }
                    }
                    else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                    {
                        if (this.m_grid.ActiveCell != null)
                        {
                            // Right and Tab move to the next cell unless the active cell is in the
                            // last column; Return never takes this branch.
                            if ((this.m_grid.ActiveCell.Column.Index < this.m_grid.ActiveRow.Cells.Count - 1) &&
                                 e.KeyCode != Keys.Return)
                            {
                                this.m_grid.PerformAction(UltraGridAction.CommitRow);
                                this.m_grid.PerformAction(UltraGridAction.NextCell);
                                e.Handled = true;
                                this.m_grid.PerformAction(UltraGridAction.EnterEditMode);
                                this.m_grid.PerformAction(UltraGridAction.LastCellInRow);
                            }
                            else if (e.KeyCode == Keys.Return)
                            {
                                // Return never types a character. It moves to the next record only
                                // when the row's Index, its place in its own row collection, is
                                // below the top-level row count minus one; with 10 rows, row 9
                                // stays put.
                                e.SuppressKeyPress = true;
                                if (this.m_grid.ActiveCell.Row.Index < this.m_grid.Rows.Count - 1)
                                {
                                    this.m_grid.PerformAction(UltraGridAction.CommitRow);
                                    m_btnNextRecord.PerformClick();
                                    this.m_grid.PerformAction(UltraGridAction.BelowCell);
                                    e.Handled = true;
                                    this.m_grid.PerformAction(UltraGridAction.EnterEditMode);
                                    this.m_grid.PerformAction(UltraGridAction.LastCellInRow);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any failure in key handling is reported with this class's namespace as its
                // source.
                ExceptionHandler.HandleException(this.GetType().Namespace, exp);
            }
        }


        /// <summary>
        /// Store the current sort for comparison in m_grid_AfterSortChange
        /// </summary>
        void m_grid_BeforeSortChange(object sender, BeforeSortChangeEventArgs e)
        {
            // Snapshot of sort and grouping taken before the grid applies the change.
            this.m_LastTableState = this.TableState;
        }


        /// <summary>
        /// Figure out whether group by has been applied and plus notify parent.
        /// </summary>
        private void m_grid_AfterSortChange(object sender, BandEventArgs e)
        {
            // Read after the change; CompareTo sets the new state's change flags against the
            // snapshot, and its return value is not used.
            RevTableState newState = this.TableState;
            newState.CompareTo(this.m_LastTableState);

            if (newState.GroupedColumnsChanged)
            {
                if (GroupChanged != null)
                {
                    try
                    {
                        // The active row is cleared before regrouping, and the record box after
                        // it, since row positions change with the groups.
                        this.m_grid.ActiveRow = null;
                        Cursor.Current = Cursors.WaitCursor;
                        this.GroupChanged(this, new EventArgs());
                        this.m_txtCurrRecord.Text = "";
                    }
                    catch (Exception exp)
                    {
                        ExceptionHandler.HandleException("Data Reviewer", exp);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                    // The columns scroll back to the left edge after a regroup.
                    this.m_grid.ActiveColScrollRegion.Scroll(ColScrollAction.Left);
                }
            }
            else
            {
                if (SortChanged != null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // SortChanged is raised with the grid as sender, not this view.
                        this.SortChanged(sender, new EventArgs());
                    }
                    catch (Exception exp)
                    {
                        ExceptionHandler.HandleException("Data Reviewer", exp);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }


        /// <summary>
        /// AfterRowCollapsed event to notify the data reviewer view.
        /// </summary>
        private void m_grid_AfterRowCollapsed(object sender, RowEventArgs e)
        {
            // Only group-by rows matter; Tag holds the RevTableGroupRecord set in
            // UpdateView(RevTableGroupList), and is null for a group that found no match there.
            if ((null != e.Row) && (e.Row.IsGroupByRow))
            {
                if (null != GroupRecordCollapsed)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        GroupRecordEventArgs args = new GroupRecordEventArgs(e.Row.Tag as RevTableGroupRecord);
                        this.GroupRecordCollapsed(this, args);
                    }
                    catch (Exception exp)
                    {
                        // Failures are reported and the wait cursor is still reset.
                        MessageBox.Show(String.Format(ReviewerDesktopDotNet.RevTableErrorCollapsingGroup, exp.Message), ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }


        /// <summary>
        /// AfterRowExpanded event to notify the data reviewer view.
        /// </summary>
        private void m_grid_AfterRowExpanded(object sender, RowEventArgs e)
        {
            // Mirror of the collapse handler for expanding a group-by row.
            if ((null != e.Row) && (e.Row.IsGroupByRow))
            {
                if (null != GroupRecordExpanded)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        GroupRecordEventArgs args = new GroupRecordEventArgs(e.Row.Tag as RevTableGroupRecord);
                        this.GroupRecordExpanded(this, args);
                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(string.Format(ReviewerDesktopDotNet.RevTableErrorExpandingGroup, exp.Message), ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.ErrorCaption, MessageBoxButtons.OK);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }


        /// <summary>
        /// InitializeLayout - set UserLayout for the grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // m_revTableFields must be set before the grid lays out columns; Bind sets it before
            // binding. Fields are applied in ascending Index order.
            var orderedFields = m_revTableFields.Fields.OrderBy(@field => @field.Index);
            foreach (RevTableField field in orderedFields)
            {
                UltraGridColumn column = null;
                foreach (UltraGridColumn c in this.m_grid.Rows.Band.Columns)
                {
                    // Columns are matched to fields by property name, ignoring case; columns with
                    // no matching field keep the grid's defaults.
                    if (c.PropertyDescriptor.Name.Equals(field.Name, StringComparison.OrdinalIgnoreCase))
                    {
                        column = c;
                        break;
                    }
                }
                if (null != column)
                {
                    // Every bound column is expected to carry a RevTableRecordPropertyDescriptor,
                    // cast with as and then read.
                    RevTableRecordPropertyDescriptor desc = column.PropertyDescriptor as RevTableRecordPropertyDescriptor;
                    // Check DisplayAs to choose the editor for the column.
                    if (PropertyDisplayType.AsImage == desc.DisplayAs)
                    {
                        RevTableRecordImagePropertyDescriptor imagePropertyDescriptor = desc as RevTableRecordImagePropertyDescriptor;
                        // Image columns get an editor built from the descriptor's images and
                        // default value, the grid font and the grid's null text.
                        column.Editor = new ImageContainerEditor(imagePropertyDescriptor.Images, imagePropertyDescriptor.DefaultValue, this.m_grid.Font, this.m_grid.DisplayLayout.Override.NullText);
                    }
                    else if (PropertyDisplayType.AsValueList == desc.DisplayAs)
                    {
                        Infragistics.Win.ValueList valueList = new ValueList();
                        RevTableRecordDomainPropertyDescriptor domainPropertyDescriptor = desc as RevTableRecordDomainPropertyDescriptor;
                        foreach (KeyValuePair<object, string> item in domainPropertyDescriptor.DomainValues)
                        {
                            // Each domain entry maps the stored value (key) to the text shown in
                            // the cell (value).
                            valueList.ValueListItems.Add(item.Key, item.Value);
                        }

                        column.ValueList = valueList;
                    }
                    // The visible position comes from the field's Index and the caption from its
                    // alias, so header captions may differ from property names.
                    column.Header.VisiblePosition = field.Index;
                    column.Header.Caption = field.Alias;
                }
            }
        }


        private void m_grid_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            // Group rows of image columns show the image for the group's value; other group rows
            // are left as the grid draws them.
            RevTableRecordPropertyDescriptor propertyDescriptor = e.Row.Column.PropertyDescriptor as RevTableRecordPropertyDescriptor;
            if (PropertyDisplayType.AsImage == propertyDescriptor.DisplayAs)
            {
                e.Row.Appearance.Image = (propertyDescriptor as RevTableRecordImagePropertyDescriptor).GetImage(e.Row.Value);
            }
        }


        // MouseOver event for m_ListBar
        private void m_ListBar_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // The exact type test limits this to list-bar items.
            if (e.Element.GetType() == typeof(Infragistics.Win.UltraWinListBar.ItemUIElement))
            {
                Infragistics.Win.UltraWinListBar.ItemUIElement itemUIElement = e.Element as Infragistics.Win.UltraWinListBar.ItemUIElement;
                Infragistics.Win.UltraWinListBar.Item item = itemUIElement.Item;
                // Item keys match dictionary keys by construction in Initialize.
                if (this.m_dictTableCommands.ContainsKey(item.Key))
                {
                    List<RevTableCommandStub> stubs = this.m_dictTableCommands[item.Key];
                    if (1 == stubs.Count)
                    {
                        RevTableCommandStub stub = stubs[0];
                        // A tooltip is set only when exactly one command is filed under the key;
                        // reading stub.Command creates a new instance on each hover.
                        this.m_ListBarToolTip.SetToolTip(this.m_ListBar, stub.Command.Tooltip);
                    }
                }
            }
        }


        // Item selected event for m_ListBar
        private void m_ListBar_ItemSelected(object sender, ItemEventArgs e)
        {
            // Runs the single command filed under the selected item's key.
            if (this.m_dictTableCommands.ContainsKey(e.Item.Key))
            {
                List<RevTableCommandStub> stubs = this.m_dictTableCommands[e.Item.Key];
                if (1 == stubs.Count)
                {
                    RevTableCommandStub stub = stubs[0];
                    try
                    {
                        ICommand comm = stub.Command;

                        // The edit-mode toggle command is recognised by name and handled here
                        // through OnEditModeChange instead of being run.
                        if (comm.Name == "DataReviewer_ToggleTableEditMode")
                            this.OnEditModeChange();
                        else
                        {
                            // Any other command gets a fresh instance with OnCreate then OnClick;
                            // failures are reported, not rethrown.
                            comm.OnCreate(this.m_ipApp);
                            comm.OnClick();
                        }
                    }
                    catch (Exception exp)
                    {
                        ExceptionHandler.HandleException("Data Reviewer", exp);
                    }
                }
            }
        }


        /// <summary>
        /// Event handler for fields changed events.
        /// </summary>
        private void OnFieldsChanged()
        {
            // Ignored when the properties have no fields.
            if (this.m_ipRevTableGUIProperties.Fields == null)
                return;

            // A new RevTableFields is built from the properties' fields, and the view keeps it as
            // its own layout.
            this.m_revTableFields = new RevTableFields(this.m_ipRevTableGUIProperties.Fields as RevTableFields);
            try
            {
                if (this.FieldsChanged != null)
                {
                    // FieldsChanged carries that new object; listener failures are shown in a
                    // message box.
                    this.FieldsChanged(this, this.m_revTableFields);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Event handler for edit mode events.
        /// </summary>
        private void OnEditModeChange()
        {
            // Commit any pending edits, otherwise edits in the cell
            // are lost when leaving edit mode.
            if (false != this.m_blnEditing)
            {
                // When leaving edit mode the editor's text is written into the cell value if the
                // row has changes, so the last typed value is kept when the row is committed.
                if ((this.m_grid.ActiveCell != null) &&
                     this.m_grid.ActiveCell.Row != null &&
                     this.m_grid.ActiveCell.Row.DataChanged)
                {
                    this.m_grid.ActiveCell.Value = this.m_grid.ActiveCell.Text;
                }
                // The commit happens before the save prompt, so pending edits are part of what is
                // saved or dropped.
                this.m_grid.PerformAction(UltraGridAction.CommitRow);

                // ask the user to save any changes
                bool blnSaveEdits = (DialogResult.Yes == MessageBox.Show(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableSaveMsg, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableSaveCaption,
                                          MessageBoxButtons.YesNo));

                // StopEditing is raised only when someone is subscribed.
                if (null != StopEditing)
                {
                    RevDesktopUtilities.ArcmapHelper ipArcMapHelper = new RevDesktopUtilities.ArcmapHelper(this.m_ipApp);
                    SaveOption option;
                    bool conflictDetection;
                    bool waitForLock;
                    // The versioned-editing options come from the application helper and are
                    // passed on with the user's save choice.
                    ipArcMapHelper.GetVerionedEditingOption(out option, out conflictDetection, out waitForLock);
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Options plus the user's save choice make up the first stop attempt.
                        EditorOptionArgs opts = new EditorOptionArgs(option, conflictDetection, waitForLock, blnSaveEdits);
                        this.StopEditing(this, opts);
                    }
                    catch (SaveEditVersionRedefinedException)
                    {
                        // A redefined version only warns; editing state is whatever the listener
                        // left.
                        MessageBox.Show(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.CoreVersionRedefinedError, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.StopEditingErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    catch (SaveEditConflictException)
                    {
                        // On conflicts the user decides: Yes saves everything with AutoSaveAll, No
                        // stops without saving.
                        if (DialogResult.Yes == MessageBox.Show(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableStopEditingErrorForConflicts, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.StopEditingErrorCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            EditorOptionArgs saveOptions = new EditorOptionArgs(SaveOption.AutoSaveAll, conflictDetection, waitForLock, true);
                            this.StopEditing(this, saveOptions);
                        }
                        else
                        {
                            // Discard stops with no auto-save, no conflict detection, no lock wait
                            // and no save.
                            EditorOptionArgs discardOptions = new EditorOptionArgs(SaveOption.DoNotAutoSave, false, false, false);
                            this.StopEditing(this, discardOptions);
                        }
                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(exp.Message, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.StopEditingErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // The current page is reloaded in every outcome, so the rows show what was
                        // stored.
                        this.RefreshCurrentPage(); // Share-edit
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            else
            {
                // Entering edit mode raises StartEditing; m_blnEditing itself changes only through
                // the BeingEdited setter.
                if (null != this.StartEditing)
                {
                    try
                    {
                        // The warning is shown when the presenter reports that undo and redo are
                        // not available, and editing still starts after it.
                        if (!this.m_pPresenter.CanUndoRedo)
                        {
                            // This warning should be raised only before
                            // entering edit mode, not while exiting it.
                            MessageBox.Show(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.StartEditingWarningMessage, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.StartEditingWarningCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // Start failures show their message with the start-editing caption.
                        this.StartEditing(this, new EventArgs());
                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(exp.Message.ToString(), ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.StartEditingErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }


        /// <summary>
        /// Event handler for word wrap events.
        /// </summary>
        private void OnWordWrapChange()
        {
            // The current WordWrap setting is applied; also called after each rebind to restore
            // it.
            this.SetWordWrap(this.m_ipRevTableGUIProperties.WordWrap);
        }


        /// <summary>
        /// Event handler for query events.
        /// </summary>
        private void OnDefinitionQueryChange()
        {
            // The query change is passed on under a wait cursor; failures are shown.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (this.DefinitionQueryChanged != null)
                {
                    this.DefinitionQueryChanged(this, this.m_ipRevTableGUIProperties.DefinitionQuery);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Afterwards the first record in the list becomes active; with an empty list the
            // active record is left unchanged.
            if (this.m_lstOfRevTableRecords.Count > 0)
                ActiveRecord = m_lstOfRevTableRecords[0];
        }
        #region Private Helper functions


        /// <summary>
        /// Returns true when the last reachable row of the grid is also the last row fully inside
        /// the visible region; the wheel and scroll-bar handlers use it to request the next page.
        /// </summary>
        private bool HasScrolledToEnd()
        {
            RowScrollRegion rowScrollRegion = m_grid.ActiveRowScrollRegion;
            UltraGridRow lastVisibleRowInView = null;

            // Walks the visible rows from the bottom and keeps the first whose bottom lies above
            // its parent's bottom. With a region bottom of 400, a row ending at 410 is skipped and
            // one ending at 390 is chosen.
            for (int j = rowScrollRegion.VisibleRows.Count - 1; j >= 0; j--)
            {
                UltraGridRow currentRow = rowScrollRegion.VisibleRows[j].Row;
                UIElement rowElement = currentRow.GetUIElement(rowScrollRegion);

                if (rowElement != null)
                {
                    Rectangle recArea = rowElement.Parent.Rect;
                    if (recArea.Bottom > rowElement.Rect.Bottom)
                    {
                        lastVisibleRowInView = currentRow;
                        break;
                    }
                }
            }

            // Walks the top-level rows from the end; the first one not hidden ends the search.
            UltraGridRow lastRowInGrid = null;
            for (int i = m_grid.Rows.Count - 1; i >= 0; i--)
            {
                UltraGridRow currentRow = m_grid.Rows[i];
                if (currentRow.IsDataRow)
                {
                    if (!currentRow.HiddenResolved)
                    {
                        lastRowInGrid = currentRow;
                        break;
                    }
                }
                else if (currentRow.IsGroupByRow)
                {
                    UltraGridGroupByRow gR = currentRow as UltraGridGroupByRow;
                    // From an expanded group, the search follows the last child down each level
                    // until it reaches a collapsed group or a level of data rows; visibility is
                    // tested on the top-level row.
                    if (gR.Expanded)
                    {
                        while (gR != null && gR.Expanded)
                        {
                            if (gR.Rows[0].IsGroupByRow)
                            {
                                // Descends into the last child group.
                                gR = gR.Rows[gR.Rows.Count - 1] as UltraGridGroupByRow;
                                if (!currentRow.HiddenResolved)
                                {
                                    lastRowInGrid = gR;
                                }
                            }
                            else
                            {
                                if (!currentRow.HiddenResolved)
                                {
                                    // The last data row of the deepest expanded group.
                                    lastRowInGrid = gR.Rows[gR.Rows.Count - 1];
                                }
                                break;
                            }
                        }
                        // Setting i to -1 ends the outer loop once an expanded group has been
                        // followed down.
                        i = -1;
                    }
                    else
                    {
                        // A collapsed group is itself the last reachable row.
                        if (!currentRow.HiddenResolved)
                        {
                            lastRowInGrid = gR;
                            break;
                        }
                    }
                }
            }
            // Reference comparison of the two rows. An empty grid gives null on both sides and
            // returns true, so a wheel turn over an empty grid requests the next page.
            return lastRowInGrid == lastVisibleRowInView;
        }


        /// <summary>
        /// Enable/disable the view controls at the same time. Called by OnEnableControls in ViewBase.
        /// </summary>
        private void EnableControls(bool blnEnabled)
        {
            // All interactive controls switch together; ViewEnabled is the only caller here.
            this.m_grid.Enabled = blnEnabled;
            this.m_ListBar.Enabled = blnEnabled;
            this.m_btnFirstRecord.Enabled = blnEnabled;
            this.m_btnLastRecord.Enabled = blnEnabled;
            this.m_btnNextRecord.Enabled = blnEnabled;
            this.m_btnPrevRecord.Enabled = blnEnabled;
            this.m_btnOption.Enabled = blnEnabled;
            this.m_txtCurrRecord.Enabled = blnEnabled;
            this.m_radShowAll.Enabled = blnEnabled;
            this.m_radShowSelected.Enabled = blnEnabled;
        }


        /// <summary>
        /// Initialize view commands and associated UI objects.
        /// </summary>
        private void InitializeViewCommands()
        {
            // The dictionary is rebuilt from nothing on each call.
            m_dictTableCommands.Clear();

            IComponentCategoryEnum enumerator = new ComponentCategoryEnumeratorClass();
            try
            {
                // Members of the component category with this GUID are enumerated; if setting up
                // the enumeration fails, it is reported and the dictionary stays empty.
                enumerator.SetCategory(new System.Guid("2EBA8B46-0B5B-4999-8E43-26AA9086E932"));
                enumerator.Reset();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
                return;
            }

            while (enumerator.MoveNext())
            {
                System.Guid clsid = enumerator.Current;
                object obj = null;
                try
                {
                    Type t = System.Type.GetTypeFromCLSID(clsid);
                    // Each class is created from its CLSID; a failing one is reported and skipped.
                    obj = System.Activator.CreateInstance(t);
                }
                catch (Exception ex)
                {
                    //This might happen when a component claims itself as a member of the category and yet does not
                    //have the full class interop classes available.
                    ExceptionHandler.HandleException("Data Reviewer", ex);
                }

                if (null != obj && obj is ICommand)
                {
                    ICommand comm = (obj as ICommand);
                    // Each command gets OnCreate with the application before its interfaces are
                    // tested.
                    comm.OnCreate(this.m_ipApp);
                    IRevTableCommandButton commandButton = comm as IRevTableCommandButton;
                    ESRI.Production.Desktop.IRevTableContextMenuGeneralItem gemeneralITem = comm as ESRI.Production.Desktop.IRevTableContextMenuGeneralItem;
                    IRevTableContextMenuCategorySpecificItem categorySpecificItem = comm as IRevTableContextMenuCategorySpecificItem;
                    IRevTableContextMenuSmartChoiceItem smartItem = comm as IRevTableContextMenuSmartChoiceItem;
                    IRevTableDoubleClickCommand doubleClickItem = comm as IRevTableDoubleClickCommand;
                    IRevTableContextMenuMultiCategoryItem multiCateogoryItem = comm as IRevTableContextMenuMultiCategoryItem;
                    IRevTableContextMenuMultiErrorTypeItem multiErrorTypeItem = comm as IRevTableContextMenuMultiErrorTypeItem;
                    // The interface tests run in a fixed order, so a command implementing several
                    // is filed under the first match only: button, category-specific, general,
                    // smart, double-click, multi-category, multi-error-type. A command matching
                    // none is filed under the empty key.
                    string strKey = "";
                    if (null != commandButton)
                        strKey = m_cstrCommandButtonPrefix + commandButton.ListBarCategoryHeading + "_" + comm.Name;
                    else if (null != categorySpecificItem)
                        strKey = m_cstrCategoryCommandPrefix + ((int)categorySpecificItem.ReViewerCategory).ToString();
                    else if (null != gemeneralITem)
                        strKey = m_cstrGeneralCommandPrefix;
                    else if (null != smartItem)
                        strKey = m_cstrSmartMenuCommandPrefix + smartItem.ReViewerCode.ToString();
                    else if (null != doubleClickItem)
                        strKey = m_cstrDoubleClickCommandPrefix + ((int)doubleClickItem.ReViewerCategory).ToString();
                    else if (null != multiCateogoryItem)
                        strKey = m_cstrMultiCateogryCommandPrefix;
                    else if (null != multiErrorTypeItem)
                        strKey = m_cstrMultiErrorTypeCommandPrefix;
                    if (!this.m_dictTableCommands.ContainsKey(strKey))
                    {
                        this.m_dictTableCommands.Add(strKey, new List<RevTableCommandStub>());
                    }
                    // Only the CLSID is stored; every later use of stub.Command creates a new
                    // instance.
                    this.m_dictTableCommands[strKey].Add(new RevTableCommandStub(clsid));
                }
            }
        }


        /// <summary>
        /// retrieves current session
        /// </summary>
        private ESRI.Production.Engine.IRevSession GetSession()
        {
            // The same extension lookup as Initialize.
            ESRI.ArcGIS.esriSystem.IExtensionManager ipEM = this.m_ipApp as ESRI.ArcGIS.esriSystem.IExtensionManager;
            ESRI.ArcGIS.esriSystem.IExtension ipExt = ipEM.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
            ESRI.Production.Desktop.IRevExtension ipRevExtension = ipExt as ESRI.Production.Desktop.IRevExtension;

            // Returns null when the extension is not an IRevExtension; callers then use empty
            // session and user names.
            if (null != ipRevExtension)
                return ipRevExtension.RevEngineExtension.ReviewerSession;

            ipExt = null;
            return null;
        }


        /// <summary>
        /// set the arraygrid's appearance base upon editmode.
        /// </summary>
        private void SetGridAppearance()
        {
            // Outside edit mode headers are transparent, clicks select whole rows, and date and
            // value-list columns can be activated but not edited.
            if (false == this.m_blnEditing)
            {
                foreach (UltraGridColumn column in this.m_grid.Rows.Band.Columns)
                {
                    // Every bound column is expected to carry this descriptor type; its DisplayAs
                    // picks the value-list case.
                    RevTableRecordPropertyDescriptor desc = column.PropertyDescriptor as RevTableRecordPropertyDescriptor;

                    column.Header.Appearance.BackColor = Color.Transparent;

                    column.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                    if (column.DataType == typeof(System.DateTime))
                    {
                        column.CellActivation = Activation.ActivateOnly;
                        // The date dropdown button appears only once a cell is activated.
                        column.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
                    }
                    else if (PropertyDisplayType.AsValueList == desc.DisplayAs)
                    {
                        column.CellActivation = Activation.ActivateOnly;
                    }
                }
            }
            else
            {
                // In edit mode headers turn tomato-coloured as an edit cue.
                foreach (UltraGridColumn column in this.m_grid.Rows.Band.Columns)
                {
                    RevTableRecordPropertyDescriptor desc = column.PropertyDescriptor as RevTableRecordPropertyDescriptor;

                    column.Header.Appearance.BackColor = Color.Tomato;

                    // RECORDID, IDENTIFIER, LIFECYCLEPHASE and LIFECYCLESTATUS, matched ignoring
                    // case, keep row selection so they cannot be edited by clicking.
                    if ((String.Equals(desc.Name, "RECORDID", System.StringComparison.OrdinalIgnoreCase)) ||
                        (String.Equals(desc.Name, "IDENTIFIER", System.StringComparison.OrdinalIgnoreCase)) ||
                        (String.Equals(desc.Name, "LIFECYCLEPHASE", System.StringComparison.OrdinalIgnoreCase)) ||
                        (String.Equals(desc.Name, "LIFECYCLESTATUS", System.StringComparison.OrdinalIgnoreCase))
                       )
                    {
                        // record id cannot be edited        
                        column.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                    }
                    else if (column.DataType == typeof(System.DateTime))
                    {
                        // Date columns become editable with the dropdown button always shown;
                        // their click action is left as it was.
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                    }
                    else
                    {
                        // Other columns select their text for editing on click; value-list columns
                        // are also made editable.
                        column.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                        if (PropertyDisplayType.AsValueList == desc.DisplayAs)
                            column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    }
                }
            }
        }


        /// <summary>
        /// attempts to refresh current page
        /// </summary>
        private void RefreshCurrentPage()
        {
            // Asks for the page currently shown, reloading its rows; used after leaving edit mode.
            if (this.PageRequest != null)
            {
                PageRequestEventArgs args = new PageRequestEventArgs(PageDirection.reviewerPRCurrent);
                this.PageRequest(this, args);
            }
        }


        /// <summary>
        /// asks whether to save on shutdown
        /// </summary>
        private void SaveEditsOnShutDown()
        {
            // Only prompts when the table is in edit mode.
            if (this.m_blnEditing)
            {
                try
                {
                    // Yes stops editing with AutoSaveAll and the configured conflict and lock
                    // options; No stops without saving. Exceptions are swallowed.
                    if (DialogResult.Yes == MessageBox.Show(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableSaveMsg, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.RevTableSaveCaption, MessageBoxButtons.YesNo))
                    {
                        RevDesktopUtilities.ArcmapHelper ipArcMapHelper = new RevDesktopUtilities.ArcmapHelper(this.m_ipApp);
                        SaveOption option;
                        bool conflictDetection;
                        bool waitForLock;
                        // Only the conflict and lock options are used; the save option read here
                        // is replaced by AutoSaveAll.
                        ipArcMapHelper.GetVerionedEditingOption(out option, out conflictDetection, out waitForLock);
                        EditorOptionArgs opts = new EditorOptionArgs(SaveOption.AutoSaveAll, conflictDetection, waitForLock, true);
                        this.StopEditing(this, opts);
                    }
                    else
                    {
                        // No conflict detection, no lock wait and no save.
                        EditorOptionArgs opts = new EditorOptionArgs(SaveOption.DoNotAutoSave, false, false, false);
                        this.StopEditing(this, opts);
                    }
                }
                catch (Exception)
                {
                    //Application might be shut down without editor environment calling RevTableGUIDialog's minions.
                }
            }
        }


        #endregion Private Helper functions


        #region IRevTableView Members


        public RevTableRecord ActiveRecord
        {
            // The record last assigned, which may not be on the current page.
            get { return m_ActiveRecord; }
            set
            {
                // current record
                if (value != null)
                {
                    // ui
                    // Need to set the active grid row too (that's what is referred to as current record).
                    bool isCurrentRecordOnGrid = false;
                    // Every data row is searched, including those inside groups, and a match is
                    // found through CompareTo returning 0.
                    var enumerator = this.m_grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null);
                    foreach (UltraGridRow row in enumerator)
                    {
                        RevTableRecord rowRecord = row.ListObject as RevTableRecord;
                        if (rowRecord != null && rowRecord.CompareTo(value) == 0)
                        {
                            // Activation is posted through BeginInvoke so it runs after the
                            // current message; the row's groups are expanded first, and any
                            // failure is ignored.
                            this.m_grid.BeginInvoke(new MethodInvoker(delegate()
                            {
                                try
                                {
                                    // Row may be under group
                                    row.ExpandAncestors();
                                    this.m_grid.ActiveRow = row;
                                }
                                catch
                                {
                                }
                            }));
                            isCurrentRecordOnGrid = true;
                            break; // out of foreach
                        }
                    }

                    // The record box counts from 1: a presenter index of 0 shows "1".
                    this.m_txtCurrRecord.Text = (this.m_pPresenter.GetIndexForRecord(value) + 1).ToString();
                    if (false == isCurrentRecordOnGrid)
                    {
                        // A record not on the current page leaves the grid with no active row.
                        this.m_grid.ActiveRow = null;
                    }
                }
                else
                {
                    // A null record empties the record box.
                    this.m_txtCurrRecord.Text = "";
                }
                // The field is written last, after the grid and the record box have been updated.
                this.m_ActiveRecord = value;
            }
        }


        public void DisposeView()
        {
            // Order: offer to save edits, raise Disposed while the view is whole, then dispose.
            this.SaveEditsOnShutDown();
            if (null != Disposed)
            {
                this.Disposed(this, new EventArgs());
            }
            // Runs the cleanup in Dispose(bool).
            this.Dispose(true);
        }


        public bool IsVisible(RevTableRecord record)
        {
            // A null record is never visible.
            if (record == null)
                return false;

            // Only rows currently drawn in the active scroll region are checked, and matches use
            // Equals.
            foreach (VisibleRow visibleRow in m_grid.ActiveRowScrollRegion.VisibleRows)
            {
                Object o = visibleRow.Row.ListObject;
                RevTableRecord visibleRecord = o as RevTableRecord;
                if (visibleRecord != null && record.Equals(visibleRecord))
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Update data source.
        /// </summary>
        public bool UpdateView(BindingList<RevTableRecord> revTableRecords, UpdateViewMode updateMode)
        {
            // is array null?
            if (null == revTableRecords)
            {
                // A null list changes nothing and reports false; every other call returns true.
                return false;
            }

            // set records to Grid's data source
            if (UpdateViewMode.reviewerUVMReload == updateMode)
            {
                // Reload replaces the contents of the bound list in place, keeping the binding.
                this.m_lstOfRevTableRecords.Clear();

                for (int i = 0, iEnd = revTableRecords.Count; i < iEnd; i++)
                {
                    this.m_lstOfRevTableRecords.Add(revTableRecords[i]);
                }
            }
            else if (UpdateViewMode.reviewerUVMAppend == updateMode)
            {
                for (int i = 0, iEnd = revTableRecords.Count; i < iEnd; i++)
                {
                    // Append adds the records at the end in their given order.
                    this.m_lstOfRevTableRecords.Add(revTableRecords[i]);
                }
            }
            else if (UpdateViewMode.reviewerUVMPrepend == updateMode)
            {
                int iSize = revTableRecords.Count;
                // Prepending walks backwards and inserts each at 0 to keep order: prepending [a,b]
                // to [c] gives [b,c] then [a,b,c].
                for (int i = iSize - 1; i >= 0; i--)
                {
                    this.m_lstOfRevTableRecords.Insert(0, revTableRecords[i]);
                }
            }
            else if (UpdateViewMode.reviewerUVMUpdate == updateMode)
            {
                int iSize = revTableRecords.Count;
                int iUpdatePosition = -1;
                for (int i = 0; i < iSize; i++)
                {
                    RevTableRecord elem = revTableRecords[i];
                    // IndexOf relies on the record's Equals; a matched record is updated in place
                    // so its grid row stays bound to the same object, and unknown records are
                    // ignored.
                    iUpdatePosition = this.m_lstOfRevTableRecords.IndexOf(revTableRecords[i]);
                    if (-1 != iUpdatePosition)
                    {
                        this.m_lstOfRevTableRecords[iUpdatePosition].UpdateRevTableRecord(elem);
                    }
                }
            }
            else if (UpdateViewMode.reviewerUVMDelete == updateMode)
            {
                for (int i = 0, iEnd = revTableRecords.Count; i < iEnd; i++)
                {
                    // Remove ignores records that are not in the list.
                    this.m_lstOfRevTableRecords.Remove(revTableRecords[i]);
                }
            }
            else if (UpdateViewMode.reviewerUVMInsert == updateMode)
            {
                // Insert a record at the place determined comparing with existing records' NDSes.
                for (int i = 0, iEnd = revTableRecords.Count; i < iEnd; i++)
                {
                    RevTableRecord toInsertRecord = revTableRecords[i];
                    // Position comes from the presenter's index: a record goes before the first
                    // existing one with a larger index, or at the end. With existing indexes 10,
                    // 20 and 30, a record with index 25 is inserted at position 2.
                    int ndgIndex = this.m_pPresenter.GetIndexForRecord(toInsertRecord);
                    bool isInserted = false;
                    for (int j = 0; j < this.m_lstOfRevTableRecords.Count; j++)
                    {
                        if (ndgIndex < this.m_pPresenter.GetIndexForRecord(this.m_lstOfRevTableRecords[j]))
                        {
                            this.m_lstOfRevTableRecords.Insert(j, toInsertRecord);
                            isInserted = true;
                            break;
                        }
                    }

                    if (!isInserted)
                    {
                        this.m_lstOfRevTableRecords.Add(toInsertRecord);
                    }
                }
            }

            // Was going back to previous page after attribute edit.
            if (this.m_blnBoundToEmptyDataSource && this.m_lstOfRevTableRecords.Count > 0)
            {
                // Call DataBind() only when it's already bound to empty datasource,
                // calling it with a non-empty grid throws.
                this.m_grid.DataBind();

                // After the first real binding, the first record becomes active.
                this.ActiveRecord = m_lstOfRevTableRecords[0];

                // Cleared so later updates skip DataBind.
                this.m_blnBoundToEmptyDataSource = false;

                // Appearance and word wrap are applied again because the columns were just
                // created.
                this.SetGridAppearance();
                this.OnWordWrapChange();

                // Default sort for RECORDID (not sortable)
                if ((this.m_grid.DisplayLayout.Bands.Count > 0) &&
                    (this.m_grid.DisplayLayout.Bands[0].Columns.Count > 0) &&
                    (this.m_grid.DisplayLayout.Bands[0].Columns[0].PropertyDescriptor.Name.Equals("RECORDID", System.StringComparison.InvariantCultureIgnoreCase)))
                {
                    // AfterSortChange is disabled while the default ascending RECORDID sort is
                    // added, so no SortChanged or GroupChanged follows from it.
                    this.m_grid.EventManager.SetEnabled(GridEventIds.AfterSortChange, false);
                    this.m_grid.DisplayLayout.Bands[0].SortedColumns.Add(this.m_grid.DisplayLayout.Bands[0].Columns[0], false);
                    this.m_grid.EventManager.SetEnabled(GridEventIds.AfterSortChange, true);
                }
            }

            return true;
        }


        /// <summary>
        /// Update groups for array view.
        /// </summary>
        public bool UpdateView(RevTableGroupList revGroupRecords)
        {
            // Stored for later lookups; each group row below is matched against it.
            this.m_lstOfGroups = revGroupRecords;

            // Get groups in the display layout
            this.m_grid.DisplayLayout.Bands[0].SortedColumns.RefreshSort(true);  // get groups but don't apply sort
            // Group rows at every level are enumerated.
            var enumerator = this.m_grid.Rows.GetRowEnumerator(GridRowType.GroupByRow, null, null);

            List<KeyValuePair<string, object>> tmpListOfFilters = new List<KeyValuePair<string, object>>();

            // Expand and collapse events are off while stored states are applied, so restoring a
            // group's Expanded does not raise GroupRecordExpanded or GroupRecordCollapsed back to
            // the listener.
            this.m_grid.EventManager.SetEnabled(GridEventIds.AfterRowExpanded, false);
            this.m_grid.EventManager.SetEnabled(GridEventIds.AfterRowCollapsed, false);
            foreach (UltraGridGroupByRow group in enumerator)
            {
                tmpListOfFilters.Clear();
                // The path from the root down to this group, e.g. [(CATEGORY, 5), (STATUS, 2)] for
                // a STATUS group inside a CATEGORY group.
                tmpListOfFilters.Add(new KeyValuePair<string, object>(group.Column.Key, group.Value));
                UltraGridGroupByRow parent = group.ParentRow as UltraGridGroupByRow;
                while (parent != null)
                {
                    tmpListOfFilters.Insert(0, new KeyValuePair<string, object>(parent.Column.Key, parent.Value));
                    parent = parent.ParentRow as UltraGridGroupByRow;
                }

                // Group rows with no match keep the grid's defaults and get no Tag.
                RevTableGroupRecord foundGroup = this.m_lstOfGroups.FindGroup(tmpListOfFilters);
                if (foundGroup != null)
                {
                    // The group's expanded state and its record come from the stored group.
                    group.Expanded = foundGroup.Expanded;
                    group.Tag = foundGroup;

                    object val = group.Value;
                    string group_disp_val = "";
                    // A null or DBNull value shows the grid's null text.
                    if (group.Value == null || group.Value is System.DBNull)
                        group_disp_val = this.m_grid.DisplayLayout.Override.NullText;
                    else
                        group_disp_val = group.Value.ToString();

                    RevTableRecordPropertyDescriptor columnPropDesc = group.Column.PropertyDescriptor as RevTableRecordPropertyDescriptor;
                    // Nested groups show their child group count, others their record count: a
                    // group with 3 subgroups holding 40 records shows 3.
                    int count = (foundGroup.HasChildGroups == true ? foundGroup.ChildGroups.Count : foundGroup.RecordCount);
                    string sSummary = "";
                    // Image columns show no value text (the image comes from
                    // m_grid_InitializeGroupByRow), except null text for a missing value.
                    if (PropertyDisplayType.AsImage == columnPropDesc.DisplayAs)
                    {
                        if (group.Value is DBNull || group.Value == null)
                            sSummary = String.Format(ReviewerDesktopDotNet.RevTableGroupRowText, columnPropDesc.DisplayName, this.m_grid.DisplayLayout.Override.NullText, count);
                        else
                            sSummary = String.Format(ReviewerDesktopDotNet.RevTableGroupRowText, columnPropDesc.DisplayName, "", count);
                    }
                    else if (PropertyDisplayType.AsValueList == columnPropDesc.DisplayAs)
                    {
                        if (group.Value is DBNull || group.Value == null)
                            sSummary = String.Format(ReviewerDesktopDotNet.RevTableGroupRowText, columnPropDesc.DisplayName, this.m_grid.DisplayLayout.Override.NullText, count);
                        else
                        {
                            RevTableRecordDomainPropertyDescriptor domainDescriptor = columnPropDesc as RevTableRecordDomainPropertyDescriptor;
                            // Value-list columns show the domain description of the value instead
                            // of the stored code.
                            sSummary = String.Format(ReviewerDesktopDotNet.RevTableGroupRowText, columnPropDesc.DisplayName, domainDescriptor.GetDescription(val), count);
                        }
                    }
                    else
                    {
                        sSummary = String.Format(ReviewerDesktopDotNet.RevTableGroupRowText, columnPropDesc.DisplayName, group_disp_val, count);
                    }
                    // The summary becomes the group row's text.
                    group.Description = sSummary;
                }
            }
            // Events are turned back on once every group is set up.
            this.m_grid.EventManager.SetEnabled(GridEventIds.AfterRowExpanded, true);
            this.m_grid.EventManager.SetEnabled(GridEventIds.AfterRowCollapsed, true);

            return true;
        }


        /// <summary>
        /// called by RevTableGUIDialogPresenter::m_ipView_SelectionChanged.
        /// </summary>
        public void UpdateSelectedRecords(IList<int> listSelectedRecords)
        {
            // A null list leaves all highlighting as it is.
            if (listSelectedRecords == null)
                return;

            // We are only dealing with (potentially highlighting) data rows here.
            var enumerator = this.m_grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null);
            foreach (UltraGridRow row in enumerator)
            {
                if (row.ListObject is RevTableRecord)
                {
                    // Membership is by RECORDID, so RECORDID must be a boxed int for the cast;
                    // every data row is repainted, selected or not.
                    if (listSelectedRecords.Contains((int)(row.ListObject as RevTableRecord)["RECORDID"]))
                    {
                        row.Appearance.BackColor = this.m_HighlightColor;
                        row.Appearance.ForeColor = this.m_HighlightTextColor;
                    }
                    else
                    {
                        row.Appearance.BackColor = this.m_RowBackColor;
                        row.Appearance.ForeColor = this.m_RowForeColor;
                    }
                }
            }
        }


        /// <summary>
        /// (called by RevTableGUIDialogPresenter)
        /// Wrap Table or not.
        /// </summary>
        public void SetWordWrap(bool blnWrapText)
        {
            // Wrapping turns on multi-line cells and sizes columns over all rows; turning it off
            // restores both defaults.
            if (blnWrapText)
            {
                this.m_grid.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.True;
                this.m_grid.DisplayLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            }
            else
            {
                this.m_grid.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
                this.m_grid.DisplayLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.Default;
            }

            // Redrawn so the change shows at once.
            this.m_grid.Refresh();
        }


        /// <summary>
        /// (called by RevTableGUIDialogPresenter)
        /// Select All records in grid
        /// </summary>
        public void SelectAllRecords()
        {
            // We are only dealing with (potentially highlighting) data rows here.
            var enumerator = this.m_grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null);
            // Only paints rows; the presenter's selection is not changed here.
            foreach (UltraGridRow row in enumerator)
            {
                row.Appearance.BackColor = this.m_HighlightColor;
                row.Appearance.ForeColor = this.m_HighlightTextColor;
            }
        }


        /// <summary>
        /// called by ArraySubview::BindModel.
        /// row_ClickAction will handle if an element is clicked.
        /// </summary>        
        public void Bind(ESRI.Production.Engine.IRevTable ipRevTable)
        {
            // Order matters: enable the controls, reset the toggles, clear the current record and
            // list, pick fields, raise ViewBinding, then bind the grid.
            ViewEnabled = true; // clicked() is enabled
            // If show-selected was on, this raises m_radShowAll_CheckedChanged, which asks for all
            // records.
            m_radShowAll.Checked = true;
            m_radShowSelected.Checked = false;
            // Called directly to draw the show-all toggle as pressed.
            m_radShowAll_MouseLeave(this, new EventArgs());
            ActiveRecord = null;

            // The grid's active row is not tied to the list's current position; the active row is
            // set through ActiveRecord instead.
            this.m_grid.SyncWithCurrencyManager = false;
            this.m_lstOfRevTableRecords.Clear();
            RevTableFields tmpFields;
            // Uses a copy of the configured fields when there are any, otherwise the default field
            // set.
            if (null != this.m_ipRevTableGUIProperties.Fields)
            {
                tmpFields = new RevTableFields(this.m_ipRevTableGUIProperties.Fields as RevTableFields);
            }
            else
            {
                tmpFields = new RevTableFields();
                tmpFields.LoadDefaultFields();
            }

            this.m_revTableFields = tmpFields;

            // The fields are matched to the table being bound.
            this.m_revTableFields.UpdateFields(ipRevTable);

            // Records added to the list during ViewBinding are already present when the grid binds
            // below.
            if (ViewBinding != null)
                this.ViewBinding(this, ipRevTable);

            // Need to call BeginUpdate() and EndUpdate() inside UpdateRowCount and UpdateGrid
            this.m_grid.SetDataBinding(this.m_lstOfRevTableRecords, "");

            // set a flag when a grid is at empty state to avoid calling DataBind()
            // while pages are swapped (when grid has data), otherwise the datarows are lost.
            this.m_blnBoundToEmptyDataSource = this.m_lstOfRevTableRecords.Count < 1;

            // Only a non-empty list gets an active record, appearance, word wrap and the default
            // sort here; an empty one waits for UpdateView.
            if (this.m_lstOfRevTableRecords.Count > 0)
            {
                // The first record becomes active.
                this.ActiveRecord = m_lstOfRevTableRecords[0];

                this.SetGridAppearance();
                this.OnWordWrapChange();

                // Default sort for RECORDID (not sortable)
                if ((this.m_grid.DisplayLayout.Bands.Count > 0) &&
                    (this.m_grid.DisplayLayout.Bands[0].Columns.Count > 0) &&
                    (this.m_grid.DisplayLayout.Bands[0].Columns[0].PropertyDescriptor.Name.Equals("RECORDID", System.StringComparison.InvariantCultureIgnoreCase)))
                {
                    // Same silent default RECORDID sort as in UpdateView.
                    this.m_grid.EventManager.SetEnabled(GridEventIds.AfterSortChange, false);
                    this.m_grid.DisplayLayout.Bands[0].SortedColumns.Add(this.m_grid.DisplayLayout.Bands[0].Columns[0], false);
                    this.m_grid.EventManager.SetEnabled(GridEventIds.AfterSortChange, true);
                }
            }
        }


        /// <summary>
        /// called by ArraySubview::BindModel.
        /// </summary>        
        public void Unbind()
        {
            // Save prompt first, while the table is still bound.
            this.SaveEditsOnShutDown();

            this.m_txtCurrRecord.Text = "";
            // Disables every control through the ViewEnabled setter.
            ViewEnabled = false;
            this.m_lstOfRevTableRecords.Clear();
            // The grid is detached after its list is emptied.
            this.m_grid.DataSource = null;
            if (null != ViewUnbinding)
                this.ViewUnbinding(this, new EventArgs());
        }


        /// <summary>
        /// Get TableState: sort/group by.
        /// </summary>        
        public RevTableState TableState
        {
            get
            {
                // Built from the first band's sorted columns. Group columns are also sorted
                // columns, so they appear in both dictionaries: grouping by CATEGORY ascending and
                // sorting STATUS descending gives Grouped {CATEGORY: ascending} and Sort
                // {CATEGORY: ascending, STATUS: descending, RECORDID: ascending}.
                RevTableState tableState = new RevTableState();
                tableState.SortColumns = new Dictionary<string, eSortOrder>();
                tableState.GroupedColumns = new Dictionary<string, eSortOrder>();

                bool blnFoundRecordIDColumn = false;

                // Band 0 must exist, so this reads a bound grid.
                SortedColumnsCollection sortedColumns = this.m_grid.DisplayLayout.Bands[0].SortedColumns;
                foreach (UltraGridColumn col in sortedColumns)
                {
                    // Get group by columns
                    if (col.IsGroupByColumn)
                    {
                        if (col.SortIndicator == SortIndicator.Ascending)
                        {
                            tableState.GroupedColumns.Add(col.Key, eSortOrder.eAscending);
                        }
                        else if (col.SortIndicator == SortIndicator.Descending)
                        {
                            tableState.GroupedColumns.Add(col.Key, eSortOrder.eDescending);
                        }
                    }

                    // Get sort columns
                    if (col.SortIndicator == SortIndicator.Ascending)
                    {
                        tableState.SortColumns.Add(col.Key, eSortOrder.eAscending);
                    }
                    else if (col.SortIndicator == SortIndicator.Descending)
                    {
                        tableState.SortColumns.Add(col.Key, eSortOrder.eDescending);
                    }

                    // The test is on the column key, ignoring case.
                    if (col.Key.Equals("RECORDID", System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        blnFoundRecordIDColumn = true;
                    }
                }

                if (blnFoundRecordIDColumn == false)
                {
                    // RECORDID ascending is added as the last sort key whenever RECORDID is not
                    // already a sorted column, so equal values keep a fixed order.
                    tableState.SortColumns.Add("RECORDID", eSortOrder.eAscending);
                }

                // The definition query comes from the shared properties object.
                tableState.TableDefQuery = this.m_ipRevTableGUIProperties.DefinitionQuery;

                return tableState;
            }
        }


        /// <summary>
        /// Include item transparency
        /// </summary>
        public bool ViewEnabled
        {
            get
            {
                return this.m_blnEnabled;
            }
            set
            {
                // Both branches hand the new value to EnableControls.
                this.m_blnEnabled = value;
                if (this.m_blnEnabled) //enable GUI
                {
                    this.EnableControls(true);
                }
                else // disable for update view
                {
                    this.EnableControls(false);
                }
            }
        }


        /// <summary>
        /// Not in presenter, called in table.cs
        /// </summary>
        public void RefreshView()
        {
            // The refresh is delegated to ViewRefreshed listeners under a wait cursor; failures
            // show the refresh error.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (this.ViewRefreshed != null)
                {
                    this.ViewRefreshed(this, new EventArgs());
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(String.Format(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.TableRefreshError, exp.Message), ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.TableRefreshErrorCaption, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Scrolls a record into view
        /// </summary>
        public void ScrollIntoView(RevTableRecord record)
        {
            // Null does nothing.
            if (record == null)
                return;

            // The first data row whose record Equals the argument is scrolled into view through a
            // posted call that ignores failures; no match does nothing.
            var enumerator = this.m_grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null);
            foreach (UltraGridRow row in enumerator)
            {
                RevTableRecord revTableRecord = row.ListObject as RevTableRecord;
                if (record.Equals(revTableRecord))
                {
                    this.m_grid.BeginInvoke(new MethodInvoker(delegate()
                    {
                        try
                        {
                            this.m_grid.ActiveRowScrollRegion.ScrollRowIntoView(row);
                        }
                        catch { }
                    }));
                    break;
                }
            }
        }


        /// <summary>
        /// InitializeLayout to match with No. of fields.
        /// </summary>        
        public void InitializeLayout()
        {
            // InitializeLayout(), InitializeGroupByRow() will take
            // care of the necessary initializations (field grouping, widths).
            if (this.m_lstOfRevTableRecords.Count > 0)
            {
                // Only with records; DataBind raises the layout event again, which reapplies field
                // order, captions and editors.
                if (this.m_grid != null)
                {
                    this.m_grid.DataBind();
                }
                // The active record is assigned again because rebinding recreates the rows.
                if (m_ActiveRecord != null)
                    this.ActiveRecord = m_ActiveRecord;

                // reset the appearance upon group/sort changed.
                this.SetGridAppearance();
                this.OnWordWrapChange();
            }
        }


        /// <summary>
        /// get/sets the topmost active record in the view. 
        /// </summary>        
        public RevTableRecord TopRecord
        {
            get
            {
                // Have we recently received a request to set top record?
                // Since set top record is delayed due to rendering, the rows aren't yet set
                // but we return the last record to be set anyway if any.
                if (this.m_TopRecordQueue.Count > 0 && this.m_lastTopRecord != null)
                {
                    // While a set request is still queued, the requested record is returned, since
                    // the rows have not moved yet.
                    return this.m_lastTopRecord;
                }

                // get topmost row
                RevTableRecord topmostRecord = null;
                // FirstRow is the top row of the active scroll region; a null FirstRow yields
                // null.
                UltraGridRow activeRow = m_grid.ActiveRowScrollRegion.FirstRow;
                if (activeRow != null)
                {
                    if (activeRow.IsDataRow)
                    {
                        topmostRecord = activeRow.ListObject as RevTableRecord;
                    }
                    else if (activeRow.IsGroupByRow)
                    {
                        // Get first data row from group
                        UltraGridGroupByRow gR = activeRow as UltraGridGroupByRow;
                        // A group at the top yields the first data row inside it.
                        var enumerator = gR.Rows.GetRowEnumerator(GridRowType.DataRow, null, null);
                        foreach (UltraGridRow aRow in enumerator)
                        {
                            if (aRow.ListObject is RevTableRecord)
                            {
                                topmostRecord = aRow.ListObject as RevTableRecord;
                                break;
                            }
                        }
                    }
                }

                // Remembered so a later read made while a set is pending can return it.
                this.m_lastTopRecord = topmostRecord;
                return topmostRecord;
            }
            set
            {
                if (value != null)
                {
                    // Requests beyond the limit are dropped silently, without updating
                    // m_lastTopRecord.
                    if (this.m_TopRecordQueue.Count <= 10) // max 10 currently queued
                    {
                        // need to keep the last set effort in case if we are asked before any
                        // set top record is attempted.
                        this.m_lastTopRecord = value;
                        // The queue is only touched on the UI thread; SetTopRecord dequeues the entry.
                        this.m_TopRecordQueue.Enqueue(1);
                        // The RECORDID is posted rather than the record, so SetTopRecord looks up
                        // whatever row carries that id when it finally runs.
                        object[] args = new object[] { value["RECORDID"] };
                        this.m_grid.BeginInvoke(this.m_TopRecordFunction, args);
                    }
                }
            }
        }


        /// <summary>
        /// Sets the topmost active record in the view. 
        /// </summary>
        private void SetTopRecord(object ID)
        {
            // Dequeued first, so every posted call balances its Enqueue even when it returns
            // early.
            this.m_TopRecordQueue.Dequeue(); // clear out the queue
            // The id must be a boxed int; anything else is ignored.
            if (ID == null || !(ID is int))
                return;
            int i_ID = (int)ID;

            //get correct row
            UltraGridRow editRow = null;
            var enumerator = this.m_grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null);
            try
            {
                foreach (UltraGridRow row in enumerator)
                {
                    RevTableRecord _record = row.ListObject as RevTableRecord;
                    // Found by comparing RECORDID across every data row.
                    if (_record != null && (int)_record["RECORDID"] == i_ID)
                    {
                        editRow = row;
                        break; // out of foreach
                    }
                }

                // set row on grid to active
                if (editRow == null)
                    return;

                // A top-level row, or one whose parent group is expanded, is placed at the top
                // directly.
                if (editRow.ParentRow == null || editRow.ParentRow.Expanded == true)
                {
                    this.m_grid.ActiveRowScrollRegion.FirstRow = editRow;
                }
                else
                {
                    //find topmost group
                    UltraGridGroupByRow grp = editRow.ParentRow as UltraGridGroupByRow;
                    UltraGridGroupByRow topMostGrp = null;

                    // Walks up through collapsed groups and keeps the highest collapsed one below
                    // the first expanded ancestor, or the root group when every level is
                    // collapsed. Root collapsed gives the root; root expanded with child collapsed
                    // gives the child.
                    while (grp != null && grp.Expanded != true)
                    {
                        if (grp.ParentRow != null)
                        {
                            topMostGrp = grp;
                            grp = grp.ParentRow as UltraGridGroupByRow;
                        }
                        else
                        {
                            topMostGrp = grp;
                            break;
                        }
                    }

                    if (topMostGrp != null)
                        this.m_grid.ActiveRowScrollRegion.FirstRow = topMostGrp;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Expects this property to be set to true when entering edit mode, false when exiting.
        /// </summary>
        public bool BeingEdited
        {
            set
            {
                // Setting the flag changes how the navigation handlers, the options menu and
                // keyboard behave.
                this.m_blnEditing = value;

                // When switching tables, edit mode status is pulled from Editor
                // so the logical Edit State in the Presenter is not synchronized. Update the presenter's state here.
                this.m_ipRevTableGUIProperties.EditMode = value;

                // Headers and click behaviour switch to match the new mode.
                this.SetGridAppearance();
            }
        }


        /// <summary>
        /// Gets the fields for a table.
        /// </summary>
        public RevTableFields Fields
        {
            get
            {
                // The layout last set by Bind or OnFieldsChanged.
                return this.m_revTableFields;
            }
        }


        #endregion IRevTableView Members


        #region View Event Members


        /// <summary>
        /// ExecuteCommand event
        /// </summary>
        public event ExecuteViewCommandHandler ExecuteCommand;


        /// <summary>
        /// SelectionChanged event
        /// </summary>
        public event SelectionChangedHandler SelectionChanged;


        /// <summary>
        /// VisibleChanged event
        /// </summary>
        public event VisibleChangedHandler VisibleChanged;


        /// <summary>
        /// ViewRefreshed event
        /// </summary>
        public event ViewRefreshedHandler ViewRefreshed;


        /// <summary>
        /// ViewBinding event
        /// </summary>
        public event ViewBindingHandler ViewBinding;


        /// <summary>
        /// ViewUnbinding event
        /// </summary>
        public event ViewUnbindingHandler ViewUnbinding;


        /// <summary>
        /// RecordUpdated event
        /// </summary>
        public event RecordUpdatedHandler RecordUpdated;


        /// <summary>
        /// Disposed event
        /// </summary>
        public event ViewDisposedHandler Disposed;


        /// <summary>
        /// SortChanged event
        /// </summary>
        public event SortChangedHandler SortChanged;


        /// <summary>
        /// DefinitionQueryChanged event
        /// </summary>
        public event DefinitionQueryChangedHandler DefinitionQueryChanged;


        /// <summary>
        /// StartEditing event
        /// </summary>
        public event StartEditingHandler StartEditing;


        /// <summary>
        /// StopEditing event
        /// </summary>
        public event StopEditingHandler StopEditing;


        /// <summary>
        /// FieldsChanged event
        /// </summary>
        public event FieldsChangedHandler FieldsChanged;


        /// <summary>
        /// GroupChanged event
        /// </summary>
        public event GroupChangedHandler GroupChanged;


        /// <summary>
        /// GroupRecordCollapsed event
        /// </summary>
        public event GroupRecordCollapsedHandler GroupRecordCollapsed;


        /// <summary>
        /// GroupRecordExpanded event
        /// </summary>
        public event GroupRecordExpandedHandler GroupRecordExpanded;


        /// <summary>
        /// PageRequest event
        /// </summary>
        public event PageRequestHandler PageRequest;


        /// <summary>
        /// RecordRefreshed event
        /// </summary>
        public event RecordRefreshedHandler RecordRefreshed;


        #endregion View Event Members


        #region Private members


        /// <summary>
        /// An embedded structure that is used internally by RevTableGUIDialog.
        /// </summary>
        private struct RevTableCommandStub
        {
            /// <summary>
            /// Stores only the CLSID.
            /// </summary>
            public RevTableCommandStub(System.Guid guid)
            {
                this.m_guid = guid;
            }


            /// <summary>
            /// creates an ICommand from the guid
            /// </summary>
            public ICommand Command
            {
                get
                {
                    // Each read creates a new instance from the CLSID; when creation fails the
                    // error is shown and logged, and null is returned.
                    Type t = System.Type.GetTypeFromCLSID(m_guid);
                    ICommand comm = null;
                    try
                    {
                        comm = (ICommand)System.Activator.CreateInstance(t);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        ExceptionHandler.HandleException("Data Reviewer", ex);
                    }

                    return comm;
                }
            }


            /// <summary>
            /// The class id the command is created from on each read of Command.
            /// </summary>
            private System.Guid m_guid;
        }


        /// <summary>
        /// Matches SetTopRecord so it can be posted with BeginInvoke and a one-element argument
        /// array.
        /// </summary>
        private delegate void TopRecordDelegate(object ID);


        #endregion Private members


    }   // class RevTableGUIDialog
}
