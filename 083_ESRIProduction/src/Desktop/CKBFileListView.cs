/*
 * Shows the files attached to one product library entry as a WinForms list view. From here the
 * user can open, check out, check in, cut, copy, link, paste, rename, delete and add files.
 * Initialize loads a filtered file collection, and AddFile and PrepareItemForDisplay turn each
 * file into an item with a status icon. The context menus and key handlers send commands to
 * OpenDocuments, CloseDocuments, CopyDocuments, ExecuteFileOperation, AddFilesFromDisk and Delete.
 * Cut and copy only record the source entry, a list of file names and the pending action in fields
 * that Paste reads later. Menu items are enabled each time a menu opens, from file status, the
 * Windows user name and library permissions, and results reach the host through the class events.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;
using ESRI.Production.Desktop.ProductLibrary.CKB;
using Sp = ESRI.Production.Desktop;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Items are expected to be CKBFileListViewItem instances, because several methods,
    /// ChangeSubItemDisplay among them, call members on every item through that cast.
    /// </summary>
    [ComVisible(false)]
    public class CKBFileListView : ListView
    {
        #region Definitions
        /// <summary>
        /// Sequential layout matches the Win32 POINT that ChildWindowFromPoint takes by value, so
        /// the field order x then y must not change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct POINT
        {
            public System.Int32 x;
            public System.Int32 y;
        }
        /// <summary>
        /// Filled by GetWindowRect in screen coordinates, and the field order must match the Win32
        /// RECT layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// IsColumnContextMenuApplicable uses this to get the child window at a client point of the
        /// list view, and treats that window as the column header.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr ChildWindowFromPoint(IntPtr hWndParent, POINT Point);

        /// <summary>
        /// Returns the window bounds in screen coordinates, so they can be compared directly with
        /// Control.MousePosition.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

        #endregion
        /// <summary>
        /// Every column the user can show, in the order that decides where a column goes when it is
        /// shown again; FindPreviousIndex walks it backwards. The static constructor fills it once.
        /// </summary>
        static internal readonly StringCollection ColumnList;
        /// <summary>
        /// Pending paste action, recorded by CopyDocuments and read by Paste. When it is None,
        /// Paste falls back to files on the Windows clipboard. ExecuteFileOperation resets it after
        /// a move or a link copy.
        /// </summary>
        private CKBFileAction m_eCurrentOperation = CKBFileAction.None;
        /// <summary>
        /// Entry the pending files were cut or copied from; Paste turns it into the source path,
        /// which may differ from the entry shown by then.
        /// </summary>
        private IPCatEntry m_ipSourceEntry = null;
        /// <summary>
        /// Display names recorded by the last cut or copy, relative to m_ipSourceEntry.
        /// ExecuteFileOperation uses them to find conflicts and ProductLibrary_FileExists checks
        /// them against the source.
        /// </summary>
        private IBSTRArray m_ipFilesList = null;

        private ToolTipFrm m_ToolTipForm;
        private System.String m_strNetworkPath;
        private ICKBFileCollection m_ipCKBFiles;
        /// <summary>
        /// Used by nearly every command, including permission checks in OnKeyUp and the file menu,
        /// so Initialize must set it before the user interacts with the view.
        /// </summary>
        private IProductLibrary m_ipProductLibrary;
        /// <summary>
        /// One dialog is reused for every open, local copy and check-out, and the file menu sets
        /// its CheckOutDialog flag before each use.
        /// </summary>
        private CKBFileOpenDialog m_oOpenDialog;

        // UI Controls...
        private ColumnHeader m_oSizeColumnHeader;
        /// <summary>
        /// Hit test from the last right-button release in OnMouseUp; it decides which context menu
        /// is shown.
        /// </summary>
        private System.Windows.Forms.ListViewHitTestInfo m_oHitTestInfo;
        /// <summary>
        /// Created by ShowProperties, then disposed and set back to null by the file menu handler
        /// as soon as the dialog returns.
        /// </summary>
        private PLTSComPropertySheetDialog m_oPLTSComPropSheetDialog;
        /// <summary>
        /// Image that marks the active view in the View submenu; the constructor makes its magenta
        /// pixels transparent.
        /// </summary>
        private Bitmap m_oCheckMarkBitmap;
        private ToolStripMenuItem m_oOpenWithToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Command strings for the Open With submenu, in the same order as its first items, so the
        /// index of a clicked item selects its command. It is rebuilt each time the file menu
        /// opens.
        /// </summary>
        private List<string> m_oAppPaths;

        /// <summary>
        /// Items keyed by file ID string. Initialize clears it and AddFile fills it, and a later
        /// file with the same ID replaces the earlier entry.
        /// </summary>
        private Dictionary<string, CKBFileListViewItem> m_oAllItemsDict;

        private ContextMenuStrip m_oColumnContextMenuStrip;
        private ManageFileContexMenuItem m_oCopyAsLinkToolStripMenuItem;
        private ManageFileContexMenuItem m_oGetLocalCopyToolStripMenuItem;

        /// <summary>
        /// Column headers keyed by header text, hidden ones included. The first time the user shows
        /// a column that has never been shown, its header is created, and it is kept for later
        /// toggles.
        /// </summary>
        private Dictionary<string, ColumnHeader> m_oColumnsDict;
        /// <summary>
        /// Entry whose files are listed, set by Initialize. Paste, add and check-in target it, and
        /// permission checks and label editing read it.
        /// </summary>
        private IPCatEntry m_ipPCatEntry;
        private ManageFileContexMenuItem m_oLocateInLibraryToolStripMenuItem;
        private ToolStripSeparator m_oSearchResultToolStripSeparator;
        /// <summary>
        /// Backing value of the View property; it holds the enum default, LargeIcon, until the
        /// setter runs.
        /// </summary>
        private View m_eView;
        
        /// <summary>
        /// Gate for Paste. The Cut, Copy and Copy As Link menu items and the EnablePaste property
        /// set it, and a completed move or link copy clears it.
        /// </summary>
        private bool m_bEnablePaste;
        /// <summary>
        /// Controls whether the default menu offers Add Files; Initialize sets it back to true
        /// every time.
        /// </summary>
        private bool m_bEnableAddFile;
        private ToolStripMenuItem m_oAddFilesToolStripMenuItem;

        private OpenFileDialog m_oAddFilesDialog;
        private ToolStripMenuItem m_oReplaceWithLinkToolStripMenuItem;
        private ToolStripMenuItem m_oUnlinkToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ManageFileContexMenuItem m_oCopyAsPathMenuItem;
        /// <summary>
        /// Time of the last library refresh done when the file menu opened; it is compared with the
        /// latest tool modification time so unchanged tools skip the refresh.
        /// </summary>
        private DateTime m_oLastRefreshedTime;

        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem m_oViewToolStripMenuItem;
        private ToolStripMenuItem m_oIconsToolStripMenuItem;
        private ToolStripMenuItem m_oListToolStripMenuItem;
        private ToolStripMenuItem m_oDetailsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem m_oPasteToolStripMenuItem;
        private ContextMenuStrip m_oFileContextMenuStrip;
        private ContextMenuStrip m_oDefaultContextMenuStrip;
        private ManageFileContexMenuItem m_oCheckOutToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ManageFileContexMenuItem m_oCutToolStripMenuItem;
        private ManageFileContexMenuItem m_oUndoCOToolStripMenuItem;
        private ManageFileContexMenuItem m_oCheckInToolStripMenuItem;
        private ManageFileContexMenuItem m_oCopyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ManageFileContexMenuItem m_oDeleteToolStripMenuItem;
        private ManageFileContexMenuItem m_oRenameToolStripMenuItem;
        private ManageFileContexMenuItem m_oPropertiesToolStripMenuItem;
        private ColumnHeader m_oNameColumnHeader;
        private ColumnHeader m_oTypeColumnHeader;
        private ColumnHeader m_oLastModColumnHeader;
        private ColumnHeader m_oEditorColumnHeader;
        private ColumnHeader m_oCommentsColumnHeader;
        /// <summary>
        /// Comparer for ordinary columns; SortColumn swaps in a size comparer when the size column
        /// is sorted.
        /// </summary>
        private ListViewColumnSorter m_oListViewColumnSorter;

        public delegate void CKBFileListViewDatabaseModified(object sender);
        public delegate void CKBFileListViewEventHandler(object sender, ESRI.Production.Desktop.CKBFileListViewEventArgs e);
        public delegate void CKBFileListViewInitializeEventHandler(object sender, CKBFileListViewInitializeEventArgs e);

        /// <summary>
        /// Raised by the file menu after check-out, undo check-out and check-in.
        /// </summary>
        public event CKBFileListViewDatabaseModified DatabaseModified;
        /// <summary>
        /// Raised after a paste and after files are added from disk, carrying the paths involved.
        /// </summary>
        public event CKBFileListViewEventHandler CreateFile;
        /// <summary>
        /// Raised by CopyDocuments with the current entry path and the names just recorded.
        /// </summary>
        public event CKBFileListViewEventHandler CopyFile;
        /// <summary>
        /// Raised by Delete once per file, after that file has been deleted in the library.
        /// </summary>
        public event CKBFileListViewEventHandler DeleteFile;
        /// <summary>
        /// Raised by the View setter after each change.
        /// </summary>
        public event EventHandler ViewChanged;
        /// <summary>
        /// Raised by Locate in Library with the selected item's related entry, so the host decides
        /// how to navigate.
        /// </summary>
        public event CKBFileListViewInitializeEventHandler BeforeInitialize;

#region Constructor
        /// <summary>
        /// Fills ColumnList from resource strings in a fixed order, and that order decides where a
        /// re-shown column is inserted. A failure goes to the shared handler and leaves the list
        /// partly filled.
        /// </summary>
        static CKBFileListView()
        {
            try
            {
                ColumnList = new StringCollection();
                ColumnList.Add(Sp.ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyName);
                ColumnList.Add(Sp.ProductionSolutionInternalDesktop.CKBFileListViewItemPropertySize);
                ColumnList.Add(Sp.ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyType);
                ColumnList.Add(Sp.ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyLastMod);
                ColumnList.Add(Sp.ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyEditor);
                ColumnList.Add(Sp.ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyComment);
                ColumnList.Add(Sp.ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyLinks);
                ColumnList.Add(Sp.ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyPublished);
                ColumnList.Add(Sp.ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyStatus);
                ColumnList.Add(Sp.ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyCheckOutTo);
                ColumnList.Add(Sp.ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyCheckOutLocation);
                ColumnList.Add(Sp.ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyWorkstation);
                ColumnList.Add(Sp.ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyControlFile);

            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(typeof(CKBFileListView).Namespace, e);
            }
        }

        /// <summary>
        /// Builds the designer controls, both image lists and the column chooser. Columns created
        /// by the designer go into the chooser first, checked. The other names from ColumnList
        /// follow unchecked, skipping any that match a header text already present.
        /// </summary>
        public CKBFileListView()
        {
            try
            {
                InitializeComponent();

                m_bEnablePaste = false;

                m_oAllItemsDict = new Dictionary<string, CKBFileListViewItem>();

                // Both image lists use the same keys, because GetImageKey adds every key to each
                // list, so items keep an image whenever the view changes.
                SmallImageList = new System.Windows.Forms.ImageList();
                SmallImageList.ImageSize = new System.Drawing.Size(16, 16);
                SmallImageList.ColorDepth = ColorDepth.Depth32Bit;

                LargeImageList = new System.Windows.Forms.ImageList();
                LargeImageList.ImageSize = new System.Drawing.Size(32, 32);
                LargeImageList.ColorDepth = ColorDepth.Depth32Bit;

                m_oOpenDialog = new CKBFileOpenDialog();

                this.Font = SystemFonts.IconTitleFont;

                m_oCheckMarkBitmap = Sp.ProductionSolutionInternalDesktop.FileViewSelectionIndicator;
                // Magenta is the colour made transparent in the check mark bitmap.
                m_oCheckMarkBitmap.MakeTransparent(System.Drawing.Color.FromArgb(255, 0, 255));

                m_oListViewColumnSorter = new ListViewColumnSorter();
                this.ListViewItemSorter = m_oListViewColumnSorter;

                m_oColumnsDict = new Dictionary<string, ColumnHeader>();
                foreach (ColumnHeader oColumn in Columns)
                {
                    AddNewMenuItem(oColumn.Text, true);
                    m_oColumnsDict[oColumn.Text] = oColumn;
                }

                foreach (string strColumnName in ColumnList)
                {
                    if (!m_oColumnsDict.ContainsKey(strColumnName))
                    {
                        AddNewMenuItem(strColumnName, false);
                    }
                }
                // Item 0 is the chooser entry of the first designer column, the name column, so
                // disabling it keeps that column from ever being hidden.
                m_oColumnContextMenuStrip.Items[0].Enabled = false;
                // A date far in the past makes the first opening of the file menu refresh the
                // library.
                m_oLastRefreshedTime = new DateTime(1800,1,1);
                m_ToolTipForm = new ToolTipFrm();
                // Must run after InitializeComponent, which leaves the captions and messages of
                // these items null.
                InitializeFileContextMenu();
                m_bEnableAddFile = true;
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

#endregion

        /// <summary>
        /// Hides the base View so that each change also moves the check mark in the View submenu
        /// and raises ViewChanged. SmallIcon and Tile have no case, so setting them leaves the
        /// previous check mark as it was.
        /// </summary>
        public System.Windows.Forms.View View
        {
            get
            {
                return m_eView;
            }
            set
            {
                try
                {
                    base.View = value;
                    m_eView = value;
                    switch (m_eView)
                    {
                        case View.Details:
                            m_oDetailsToolStripMenuItem.Image = m_oCheckMarkBitmap;
                            m_oIconsToolStripMenuItem.Image = null;
                            m_oListToolStripMenuItem.Image = null;
                            break;

                        case View.LargeIcon:
                            m_oIconsToolStripMenuItem.Image = m_oCheckMarkBitmap;
                            m_oListToolStripMenuItem.Image = null;
                            m_oDetailsToolStripMenuItem.Image = null;
                            break;

                        case View.List:
                            m_oListToolStripMenuItem.Image = m_oCheckMarkBitmap;
                            m_oIconsToolStripMenuItem.Image = null;
                            m_oDetailsToolStripMenuItem.Image = null;
                            break;
                    }

                    if (null != this.ViewChanged)
                    {
                        EventArgs e = new EventArgs();
                        this.ViewChanged(this, e);
                    }
                }
                catch (Exception oError)
                {
                    ExceptionHandler.HandleException(this.GetType().Namespace, oError);
                }
            }
        }
        /// <summary>
        /// Lets the host read or set the paste gate directly; Paste does nothing while it is false.
        /// </summary>
        public bool EnablePaste
        {
            get
            {
                return m_bEnablePaste;
            }
            set
            {
                m_bEnablePaste = value;
            }
        }

        /// <summary>
        /// The default menu reads this to enable Add Files, and Initialize resets it to true.
        /// </summary>
        public bool EnableAddFile
        {
            get { return m_bEnableAddFile; }
            set { m_bEnableAddFile = value; }
        }

        #region Interface members

        /// <summary>
        /// Replaces the listed items with the files of ipFileCollection that pass strFileFilter,
        /// and stores the library, entry and path for later commands. A null collection just
        /// empties the view. At the end, sub-item visibility is synced with the columns shown.
        /// </summary>
        public void Initialize(ICKBFileCollection ipFileCollection, IProductLibrary ipProductLibrary, 
                                System.String strNetworkPath, System.String strFileFilter, IPCatEntry ipSelectedEntry)
        {
            try
            {
                m_ipPCatEntry = ipSelectedEntry;
                m_bEnableAddFile = true;
                this.Items.Clear();
                m_oAllItemsDict.Clear();

                // A null or empty filter leaves the set empty, which admits every file. Example:
                // "*.doc, *.PDF" splits to "*.doc" and " *.PDF", loses spaces and "*." and becomes
                // "DOC" and "PDF".
                StringCollection oFileTypeFilter = new StringCollection();
                if (null != strFileFilter && 0 < strFileFilter.Length)
                {
                    string[] arrFileType = strFileFilter.Split(new char[] { ',' });
                    foreach (string temp in arrFileType)
                    {
                        string strType = temp.Replace(" ", "");
                        strType = strType.Replace("*.", "");
                        oFileTypeFilter.Add(strType.ToUpper());
                    }
                }
                m_strNetworkPath = strNetworkPath;
                m_ipCKBFiles = ipFileCollection;
                m_ipProductLibrary = ipProductLibrary;

                if (null != m_ipCKBFiles)
                {
                    int iFileCount = m_ipCKBFiles.Count;
                    ICKBFile ipFile = null;
                    for (int i = 0; i < iFileCount; i++)
                    {
                        ipFile = m_ipCKBFiles.Item(i);
                        // Extension without its dot. A file with no extension keeps an empty
                        // string, so under a filter it passes only an empty entry, such as the one
                        // a trailing comma produces.
                        string extension = System.IO.Path.GetExtension(ipFile.Name);
                        if (null != extension && 0 < extension.Length)
                        {
                            extension = extension.Substring(1);
                        }

                        // An empty filter or a "*" entry admits everything, and "*.*" also turns
                        // into "*" after the replacements above. Other files need their upper-case
                        // extension in the set.
                        bool isAdd = oFileTypeFilter.Count == 0 || oFileTypeFilter.Contains("*");
                        isAdd = isAdd || oFileTypeFilter.Contains(extension.ToUpper());
                        if (isAdd == true)
                        {
                            AddFile(ipFile);
                        }
                    }
                }
                // New items are created with every sub-item, so this hides those whose column is
                // not currently shown.
                UpdateSubItems();
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Creates an item named by the file ID, adds it to Items, initialises it against the
        /// current entry and library, gives it font and icon, and records it in m_oAllItemsDict.
        /// Items are added before Initialize runs on them. A null file is ignored.
        /// </summary>
        public void AddFile(ICKBFile ipCKBFile)
        {
            try
            {
                if (null != ipCKBFile)
                {
                    CKBFileListViewItem oNewListViewItem = new CKBFileListViewItem();
                    oNewListViewItem.Name = ipCKBFile.ID.Value.ToString();
                    this.Items.Add(oNewListViewItem);
                    oNewListViewItem.Initialize(ipCKBFile, m_ipPCatEntry, m_ipProductLibrary);
                    PrepareItemForDisplay(oNewListViewItem, ipCKBFile);
                    m_oAllItemsDict[ipCKBFile.ID.Value.ToString()] = oNewListViewItem;                    
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Adds a search hit tied to ipRelatedEntry instead of the current entry, so Delete, Copy
        /// As Path and Locate in Library use that entry. Returns the new item, or null for a null
        /// file or on failure. Each call reruns UpdateSubItems over all items, and the item is not
        /// put into m_oAllItemsDict.
        /// </summary>
        public CKBFileListViewItem AddSearchResult(ICKBFile ipCKBFile, IPCatEntry ipRelatedEntry)
        {
            CKBFileListViewItem oNewListViewItem = null;
            try
            {
                if (null != ipCKBFile)
                {
                    CKBFileListViewItem oItem = new CKBFileListViewItem();
                    oItem.Name = ipCKBFile.ID.Value.ToString();
                    oItem.Initialize(ipCKBFile, ipRelatedEntry, m_ipProductLibrary);
                    this.Items.Add(oItem);
                    PrepareItemForDisplay(oItem, ipCKBFile);
                    UpdateSubItems();
                    oNewListViewItem = oItem;
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
            return oNewListViewItem;
        }

        /// <summary>
        /// Pastes into the current entry, using its library path as the target; nothing happens
        /// when no entry is set.
        /// </summary>
        public void Paste()
        {
            try
            {
                if (m_ipPCatEntry != null)
                {
                    string strTargetPath = (m_ipPCatEntry as IProductLibraryObject).Path;
                    Paste(strTargetPath);
                } 
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Runs the pending action recorded by CopyDocuments against strTargetPath: a cut becomes a
        /// move, and Copy and CopyAsLink keep their own action. Nothing at all happens while
        /// m_bEnablePaste is false.
        /// </summary>
        public void Paste(string strTargetPath)
        {
            try
            {
                if (m_bEnablePaste)
                {

                    string strSourcePath = null;
                    // The source path comes from the entry captured at cut or copy time, not from
                    // the entry shown now.
                    if (m_ipSourceEntry != null)
                    {
                        strSourcePath = (m_ipSourceEntry as IProductLibraryObject).Path;
                    }
                    switch (m_eCurrentOperation)
                    {
                        case CKBFileAction.LocalCut:
                            ExecuteFileOperation(strSourcePath, strTargetPath, m_ipFilesList, CKBFileAction.Move);
                            break;
                        case CKBFileAction.Copy:
                            ExecuteFileOperation(strSourcePath, strTargetPath, m_ipFilesList, CKBFileAction.Copy);
                            break;
                        case CKBFileAction.CopyAsLink:
                            ExecuteFileOperation(strSourcePath, strTargetPath, m_ipFilesList, CKBFileAction.CopyAsLink);
                            break;
                        default:
                            // Any other pending action, None included, takes the file drop list on
                            // the Windows clipboard and adds it through AddFilesFromDisk, which
                            // targets the current entry rather than strTargetPath.
                            UInt32 numFilesFromClipboard = Convert.ToUInt32(Clipboard.GetFileDropList().Count);
                            if (0 != numFilesFromClipboard)
                            {
                                IBSTRArray ipFilePaths = new BSTRArrayClass();
                                System.Collections.Specialized.StringCollection oFileDropList = Clipboard.GetFileDropList();
                                for (int i = 0; i < oFileDropList.Count; i++)
                                {
                                    ipFilePaths.AddString(oFileDropList[i]);
                                }
                                AddFilesFromDisk(ipFilePaths);
                            }
                            break;
                    }
                    // CreateFile is raised after every branch, with a null collection and the
                    // value m_eCurrentOperation has at that point.
                    if (null != this.CreateFile)
                    {
                        CKBFileListViewEventArgs e = new CKBFileListViewEventArgs((ICKBFileCollection)null, m_eCurrentOperation);
                        this.CreateFile(this, e);
                    }
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }
#endregion

#region Event Handlers
        /// <summary>
        /// After the base class updates the selection, a single selected item is resynced with its
        /// file. The extensions are compared before UpdateFile and UpdateItem run. If the shown
        /// name and the stored file name differ in extension, the icon is rebuilt and
        /// AfterLabelEdit is raised for that item.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            try
            {
                base.OnMouseDown(e);
                List<CKBFileListViewItem> oSelectedItems = GetSelectedCKBFiles();
                if (oSelectedItems.Count == 1)
                {
                    CKBFileListViewItem oFile = oSelectedItems[0];
                    // Example: shown text "plan.docx" against file name "plan.doc" compares
                    // ".DOCX" with ".DOC" and resets the icon; a difference in case alone never
                    // counts.
                    bool bSetIcon = System.IO.Path.GetExtension(oFile.Text).ToUpper() != System.IO.Path.GetExtension(oFile.CKBFile.Name).ToUpper();
                    oFile.UpdateFile();
                    oFile.UpdateItem();
                    if (bSetIcon)
                    {
                        SetIcon(oFile);
                        LabelEditEventArgs oLabelEditEvent = new LabelEditEventArgs(oFile.Index);
                        OnAfterLabelEdit(oLabelEditEvent);
                    }
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// On right-button release, picks the file menu when the pointer is over an item and the
        /// default menu otherwise. The choice also stays in ContextMenuStrip until something
        /// changes it.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                if (MouseButtons.Right == e.Button)
                {
                    m_oHitTestInfo = HitTest(e.X, e.Y);
                    if (null == m_oHitTestInfo.Item)
                    {
                        this.ContextMenuStrip = m_oDefaultContextMenuStrip;
                        this.m_oDefaultContextMenuStrip.Show();
                    }
                    else
                    {
                        this.ContextMenuStrip = m_oFileContextMenuStrip;
                        this.m_oFileContextMenuStrip.Show();
                    }
                    
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Handles Ctrl+V, Ctrl+X, Ctrl+C, F2, Delete and Enter for the current selection, after
        /// reducing the selection to flags; an empty selection returns at once. The permission
        /// lookups dereference m_ipPCatEntry and m_ipProductLibrary, so before Initialize any key
        /// release raises an exception that goes to the handler.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            try
            {
                base.OnKeyUp(e);
                List<CKBFileListViewItem> oSelectedItems = GetSelectedCKBFiles();
                if (null == oSelectedItems || oSelectedItems.Count == 0)
                {
                    return;
                }
                bool bContainsControlFile = DoesContainControlFile(oSelectedItems);
                bool bIsNew = true;
                bool bIsToBeDeleted = false;
                bool bPublishedByAnotherUser = false; ;
                bool bPublishedByCurrentUser = true;
                foreach (CKBFileListViewItem oItem in oSelectedItems)
                {
                    if (null != oItem)
                    {
                        // Stays true only while every selected file has Normal status.
                        bIsNew = bIsNew && ckbFileStatus.ckbFileStatusNormal == oItem.CKBFile.Status;
                        // Becomes true as soon as any selected file has CheckedOut status.
                        bIsToBeDeleted = bIsToBeDeleted || ckbFileStatus.ckbFileStatusCheckedOut == oItem.CKBFile.Status;
                        // Stays true only while every editor seen so far equals the Windows user
                        // name, ignoring case.
                        bPublishedByCurrentUser = bPublishedByCurrentUser && oItem.CKBFile.Editor.ToUpper() == System.Environment.UserName.ToUpper();
                        // Latches true once a checked-out file has been seen and some editor so
                        // far is not the current user. Example: a Normal file by another editor
                        // followed by a checked-out file by the current user sets it at the second
                        // file.
                        bPublishedByAnotherUser = bPublishedByAnotherUser || (bIsToBeDeleted && !bPublishedByCurrentUser);
                    }
                }
                pcatPermissionLevel permission = PNTreeNodeUtils.GetPermissionForEntry(m_ipPCatEntry);
                bool bIsEditable = PNTreeNodeUtils.IsEditable(m_ipPCatEntry);
                // Counts as admin when the environment reports an administrator or the entry
                // grants full control; only Delete uses this.
                bool bHasAdminPrivilege =
                ((m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment).IsAdministrator) ||
                (pcatPermissionLevel.pcatPermissionFullControl == permission);
                // Limited write counts as contributor, which permits paste and copy even on an
                // entry that is not editable.
                bool bHasContributorPrivilege = pcatPermissionLevel.pcatPermissionLimitedWrite == permission;

                switch (e.KeyCode)
                {
                    case Keys.V:
                        // Ctrl+V and Ctrl+C need an editable entry or contributor rights.
                        if (e.Control && (bIsEditable || bHasContributorPrivilege))
                        {
                            Paste();
                        }
                        break;
                    case Keys.X:
                        // Cut needs every file Normal, no control file, an editable entry and
                        // bPublishedByAnotherUser false.
                        if (e.Control && (bIsNew && !bContainsControlFile && bIsEditable) && !bPublishedByAnotherUser)
                        {
                            CopyDocuments(oSelectedItems, CKBFileAction.LocalCut);
                        }
                        break;
                    case Keys.C:
                        if (e.Control && (bIsEditable || bHasContributorPrivilege))
                        {
                            CopyDocuments(oSelectedItems, CKBFileAction.Copy);
                        }
                        break;
                    case Keys.F2:
                        // A single item may be renamed when the entry is editable and
                        // bPublishedByAnotherUser is false. The second operand alone also starts
                        // editing the first selected item whenever any selected file is checked
                        // out, but CKBFileListView_BeforeLabelEdit then cancels the edit if that
                        // item itself is checked out.
                        if ((oSelectedItems.Count == 1 && bIsEditable && !bPublishedByAnotherUser) || bIsToBeDeleted)
                        {
                            oSelectedItems[0].BeginEdit();
                        }
                        break;
                    case Keys.Delete:
                        // Delete runs for an admin with all files Normal and no control file
                        // in the selection. Delete asks for confirmation itself.
                        if (bHasAdminPrivilege && bIsNew && !bContainsControlFile)
                        {
                            Delete();
                        }
                        break;
                    case Keys.Return:
                        // Enter does the same single-item resync as OnMouseDown.
                        if (oSelectedItems.Count == 1)
                        {
                            bool bSetIcon = System.IO.Path.GetExtension(oSelectedItems[0].Text).ToUpper() != System.IO.Path.GetExtension(oSelectedItems[0].CKBFile.Name).ToUpper();
                            oSelectedItems[0].UpdateFile();
                            oSelectedItems[0].UpdateItem();
                            if (bSetIcon)
                            {
                                SetIcon(oSelectedItems[0]);
                                LabelEditEventArgs oLabelEditEvent = new LabelEditEventArgs(oSelectedItems[0].Index);
                                OnAfterLabelEdit(oLabelEditEvent);                                
                            }
                        }
                        break;
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

       protected override void OnColumnClick(ColumnClickEventArgs e)
        {            
            try
            {
                base.OnColumnClick(e);
                // Determine if clicked column is already the column that is being sorted.
                if (e.Column == m_oListViewColumnSorter.SortColumn)
                {
                    // Reverse the current sort direction for this column.
                    if (m_oListViewColumnSorter.Order == SortOrder.Ascending)
                    {
                        m_oListViewColumnSorter.Order = SortOrder.Descending;
                    }
                    else
                    {
                        m_oListViewColumnSorter.Order = SortOrder.Ascending;
                    }
                }
                else
                {
                    // Set the column number that is to be sorted; default to ascending.
                    m_oListViewColumnSorter.SortColumn = e.Column;
                    m_oListViewColumnSorter.Order = SortOrder.Ascending;
                }
                // Perform the sort with these new sort options.
                SortColumn(e.Column);
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }
        /// <summary>
        /// Chooses the comparer by header text. The size column is sorted by
        /// CKBFileListViewItemSizeComparer, with its direction copied from m_oListViewColumnSorter,
        /// and every other column by m_oListViewColumnSorter. A negative index assigns the sorter
        /// but does not call Sort.
        /// </summary>
        private void SortColumn(int iColIndex)
        {
            try
            {
                this.ListViewItemSorter = m_oListViewColumnSorter;
                if (0 <= iColIndex)
                {
                    this.ListViewItemSorter = m_oListViewColumnSorter;
                    // The size column is recognised only by its header text, so changing that
                    // resource string changes which column gets the size comparer.
                    if (this.Columns[iColIndex].Text == Sp.ProductionSolutionInternalDesktop.FileSize)
                    {
                        CKBFileListViewItemSizeComparer oCKBFileListViewItemSizeComparer = new CKBFileListViewItemSizeComparer();
                        this.ListViewItemSorter = oCKBFileListViewItemSizeComparer;
                        oCKBFileListViewItemSizeComparer.Ascending = m_oListViewColumnSorter.Order == SortOrder.Ascending;
                    }
                    this.Sort();
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }
#endregion

#region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        /// 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CKBFileListView));
            this.m_oDefaultContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_oViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.m_oAddFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oPasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oFileContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_oLocateInLibraryToolStripMenuItem = new ESRI.Production.Desktop.ManageFileContexMenuItem();
            this.m_oSearchResultToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.m_oGetLocalCopyToolStripMenuItem = new ESRI.Production.Desktop.ManageFileContexMenuItem();
            this.m_oCheckOutToolStripMenuItem = new ESRI.Production.Desktop.ManageFileContexMenuItem();
            this.m_oUndoCOToolStripMenuItem = new ESRI.Production.Desktop.ManageFileContexMenuItem();
            this.m_oCheckInToolStripMenuItem = new ESRI.Production.Desktop.ManageFileContexMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.m_oOpenWithToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.m_oCutToolStripMenuItem = new ESRI.Production.Desktop.ManageFileContexMenuItem();
            this.m_oCopyToolStripMenuItem = new ESRI.Production.Desktop.ManageFileContexMenuItem();
            this.m_oCopyAsLinkToolStripMenuItem = new ESRI.Production.Desktop.ManageFileContexMenuItem();
            this.m_oCopyAsPathMenuItem = new ESRI.Production.Desktop.ManageFileContexMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.m_oDeleteToolStripMenuItem = new ESRI.Production.Desktop.ManageFileContexMenuItem();
            this.m_oRenameToolStripMenuItem = new ESRI.Production.Desktop.ManageFileContexMenuItem();
            this.m_oPropertiesToolStripMenuItem = new ESRI.Production.Desktop.ManageFileContexMenuItem();
            this.m_oReplaceWithLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_oUnlinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.m_oNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.m_oTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.m_oLastModColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.m_oEditorColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.m_oCommentsColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.m_oSizeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.m_oColumnContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_oAddFilesDialog = new System.Windows.Forms.OpenFileDialog();
            this.m_oDefaultContextMenuStrip.SuspendLayout();
            this.m_oFileContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_oDefaultContextMenuStrip
            // 
            this.m_oDefaultContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.m_oDefaultContextMenuStrip.ImageScalingSize = new System.Drawing.Size(8, 8);
            this.m_oDefaultContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_oViewToolStripMenuItem,
            this.toolStripSeparator1,
            this.m_oAddFilesToolStripMenuItem,
            this.m_oPasteToolStripMenuItem});
            this.m_oDefaultContextMenuStrip.Name = "m_oContextMenuStrip";
            this.m_oDefaultContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            resources.ApplyResources(this.m_oDefaultContextMenuStrip, "m_oDefaultContextMenuStrip");
            this.m_oDefaultContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.m_oDefaultContextMenuStrip_Opening);
            this.m_oDefaultContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.m_oDefaultContextMenuStrip_ItemClicked);
            // 
            // m_oViewToolStripMenuItem
            // 
            this.m_oViewToolStripMenuItem.AutoToolTip = true;
            this.m_oViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_oIconsToolStripMenuItem,
            this.m_oListToolStripMenuItem,
            this.m_oDetailsToolStripMenuItem});
            this.m_oViewToolStripMenuItem.Name = "m_oViewToolStripMenuItem";
            this.m_oViewToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(this.m_oViewToolStripMenuItem, "m_oViewToolStripMenuItem");
            this.m_oViewToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.m_oViewToolStripMenuItem_DropDownItemClicked);
            // 
            // m_oIconsToolStripMenuItem
            // 
            this.m_oIconsToolStripMenuItem.Name = "m_oIconsToolStripMenuItem";
            this.m_oIconsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(this.m_oIconsToolStripMenuItem, "m_oIconsToolStripMenuItem");
            // 
            // m_oListToolStripMenuItem
            // 
            this.m_oListToolStripMenuItem.Name = "m_oListToolStripMenuItem";
            this.m_oListToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(this.m_oListToolStripMenuItem, "m_oListToolStripMenuItem");
            // 
            // m_oDetailsToolStripMenuItem
            // 
            this.m_oDetailsToolStripMenuItem.Name = "m_oDetailsToolStripMenuItem";
            this.m_oDetailsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(this.m_oDetailsToolStripMenuItem, "m_oDetailsToolStripMenuItem");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // m_oAddFilesToolStripMenuItem
            // 
            this.m_oAddFilesToolStripMenuItem.AutoToolTip = true;
            this.m_oAddFilesToolStripMenuItem.Name = "m_oAddFilesToolStripMenuItem";
            resources.ApplyResources(this.m_oAddFilesToolStripMenuItem, "m_oAddFilesToolStripMenuItem");
            // 
            // m_oPasteToolStripMenuItem
            // 
            this.m_oPasteToolStripMenuItem.AutoToolTip = true;
            this.m_oPasteToolStripMenuItem.Name = "m_oPasteToolStripMenuItem";
            this.m_oPasteToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(this.m_oPasteToolStripMenuItem, "m_oPasteToolStripMenuItem");
            // 
            // m_oFileContextMenuStrip
            // 
            this.m_oFileContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.m_oFileContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_oLocateInLibraryToolStripMenuItem,
            this.m_oSearchResultToolStripSeparator,
            this.m_oGetLocalCopyToolStripMenuItem,
            this.m_oCheckOutToolStripMenuItem,
            this.m_oUndoCOToolStripMenuItem,
            this.m_oCheckInToolStripMenuItem,
            this.toolStripSeparator2,
            this.m_oOpenWithToolStripMenuItem,
            this.toolStripSeparator4,
            this.m_oCutToolStripMenuItem,
            this.m_oCopyToolStripMenuItem,
            this.m_oCopyAsLinkToolStripMenuItem,
            this.m_oCopyAsPathMenuItem,
            this.toolStripSeparator3,
            this.m_oDeleteToolStripMenuItem,
            this.m_oRenameToolStripMenuItem,
            this.m_oPropertiesToolStripMenuItem});
            this.m_oFileContextMenuStrip.Name = "m_oContextMenuStrip";
            this.m_oFileContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.m_oFileContextMenuStrip.ShowItemToolTips = false;
            resources.ApplyResources(this.m_oFileContextMenuStrip, "m_oFileContextMenuStrip");
            this.m_oFileContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.m_oFileContextMenuStrip_Opening);
            this.m_oFileContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.m_oFileContextMenuStrip_ItemClicked);
            // 
            // m_oLocateInLibraryToolStripMenuItem
            // 
            this.m_oLocateInLibraryToolStripMenuItem.AutoToolTip = true;
            this.m_oLocateInLibraryToolStripMenuItem.Name = "m_oLocateInLibraryToolStripMenuItem";
            this.m_oLocateInLibraryToolStripMenuItem.SetCommandCaption = null;
            this.m_oLocateInLibraryToolStripMenuItem.SetMessage = null;
            resources.ApplyResources(this.m_oLocateInLibraryToolStripMenuItem, "m_oLocateInLibraryToolStripMenuItem");
            // 
            // m_oSearchResultToolStripSeparator
            // 
            this.m_oSearchResultToolStripSeparator.Name = "m_oSearchResultToolStripSeparator";
            resources.ApplyResources(this.m_oSearchResultToolStripSeparator, "m_oSearchResultToolStripSeparator");
            // 
            // m_oGetLocalCopyToolStripMenuItem
            // 
            this.m_oGetLocalCopyToolStripMenuItem.AutoToolTip = true;
            resources.ApplyResources(this.m_oGetLocalCopyToolStripMenuItem, "m_oGetLocalCopyToolStripMenuItem");
            this.m_oGetLocalCopyToolStripMenuItem.Name = "m_oGetLocalCopyToolStripMenuItem";
            this.m_oGetLocalCopyToolStripMenuItem.SetCommandCaption = null;
            this.m_oGetLocalCopyToolStripMenuItem.SetMessage = null;
            // 
            // m_oCheckOutToolStripMenuItem
            // 
            this.m_oCheckOutToolStripMenuItem.AutoToolTip = true;
            resources.ApplyResources(this.m_oCheckOutToolStripMenuItem, "m_oCheckOutToolStripMenuItem");
            this.m_oCheckOutToolStripMenuItem.Name = "m_oCheckOutToolStripMenuItem";
            this.m_oCheckOutToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.m_oCheckOutToolStripMenuItem.SetCommandCaption = null;
            this.m_oCheckOutToolStripMenuItem.SetMessage = null;
            // 
            // m_oUndoCOToolStripMenuItem
            // 
            this.m_oUndoCOToolStripMenuItem.AutoToolTip = true;
            resources.ApplyResources(this.m_oUndoCOToolStripMenuItem, "m_oUndoCOToolStripMenuItem");
            this.m_oUndoCOToolStripMenuItem.Name = "m_oUndoCOToolStripMenuItem";
            this.m_oUndoCOToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.m_oUndoCOToolStripMenuItem.SetCommandCaption = null;
            this.m_oUndoCOToolStripMenuItem.SetMessage = null;
            // 
            // m_oCheckInToolStripMenuItem
            // 
            this.m_oCheckInToolStripMenuItem.AutoToolTip = true;
            resources.ApplyResources(this.m_oCheckInToolStripMenuItem, "m_oCheckInToolStripMenuItem");
            this.m_oCheckInToolStripMenuItem.Name = "m_oCheckInToolStripMenuItem";
            this.m_oCheckInToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.m_oCheckInToolStripMenuItem.SetCommandCaption = null;
            this.m_oCheckInToolStripMenuItem.SetMessage = null;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // m_oOpenWithToolStripMenuItem
            // 
            this.m_oOpenWithToolStripMenuItem.AutoToolTip = true;
            this.m_oOpenWithToolStripMenuItem.Name = "m_oOpenWithToolStripMenuItem";
            resources.ApplyResources(this.m_oOpenWithToolStripMenuItem, "m_oOpenWithToolStripMenuItem");
            this.m_oOpenWithToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.m_oOpenWithToolStripMenuItem_DropDownItemClicked);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // m_oCutToolStripMenuItem
            // 
            this.m_oCutToolStripMenuItem.AutoToolTip = true;
            resources.ApplyResources(this.m_oCutToolStripMenuItem, "m_oCutToolStripMenuItem");
            this.m_oCutToolStripMenuItem.Name = "m_oCutToolStripMenuItem";
            this.m_oCutToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.m_oCutToolStripMenuItem.SetCommandCaption = null;
            this.m_oCutToolStripMenuItem.SetMessage = null;
            // 
            // m_oCopyToolStripMenuItem
            // 
            this.m_oCopyToolStripMenuItem.AutoToolTip = true;
            resources.ApplyResources(this.m_oCopyToolStripMenuItem, "m_oCopyToolStripMenuItem");
            this.m_oCopyToolStripMenuItem.Name = "m_oCopyToolStripMenuItem";
            this.m_oCopyToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.m_oCopyToolStripMenuItem.SetCommandCaption = null;
            this.m_oCopyToolStripMenuItem.SetMessage = null;
            // 
            // m_oCopyAsLinkToolStripMenuItem
            // 
            this.m_oCopyAsLinkToolStripMenuItem.AutoToolTip = true;
            this.m_oCopyAsLinkToolStripMenuItem.Name = "m_oCopyAsLinkToolStripMenuItem";
            this.m_oCopyAsLinkToolStripMenuItem.SetCommandCaption = null;
            this.m_oCopyAsLinkToolStripMenuItem.SetMessage = null;
            resources.ApplyResources(this.m_oCopyAsLinkToolStripMenuItem, "m_oCopyAsLinkToolStripMenuItem");
            // 
            // m_oCopyAsPathMenuItem
            // 
            this.m_oCopyAsPathMenuItem.AutoToolTip = true;
            this.m_oCopyAsPathMenuItem.Name = "m_oCopyAsPathMenuItem";
            resources.ApplyResources(this.m_oCopyAsPathMenuItem, "m_oCopyAsPathMenuItem");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // m_oDeleteToolStripMenuItem
            // 
            this.m_oDeleteToolStripMenuItem.AutoToolTip = true;
            resources.ApplyResources(this.m_oDeleteToolStripMenuItem, "m_oDeleteToolStripMenuItem");
            this.m_oDeleteToolStripMenuItem.Name = "m_oDeleteToolStripMenuItem";
            this.m_oDeleteToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.m_oDeleteToolStripMenuItem.SetCommandCaption = null;
            this.m_oDeleteToolStripMenuItem.SetMessage = null;
            // 
            // m_oRenameToolStripMenuItem
            // 
            this.m_oRenameToolStripMenuItem.AutoToolTip = true;
            this.m_oRenameToolStripMenuItem.Name = "m_oRenameToolStripMenuItem";
            this.m_oRenameToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.m_oRenameToolStripMenuItem.SetCommandCaption = null;
            this.m_oRenameToolStripMenuItem.SetMessage = null;
            resources.ApplyResources(this.m_oRenameToolStripMenuItem, "m_oRenameToolStripMenuItem");
            // 
            // m_oPropertiesToolStripMenuItem
            // 
            this.m_oPropertiesToolStripMenuItem.AutoToolTip = true;
            resources.ApplyResources(this.m_oPropertiesToolStripMenuItem, "m_oPropertiesToolStripMenuItem");
            this.m_oPropertiesToolStripMenuItem.Name = "m_oPropertiesToolStripMenuItem";
            this.m_oPropertiesToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.m_oPropertiesToolStripMenuItem.SetCommandCaption = null;
            this.m_oPropertiesToolStripMenuItem.SetMessage = null;
            // 
            // m_oReplaceWithLinkToolStripMenuItem
            // 
            this.m_oReplaceWithLinkToolStripMenuItem.Name = "m_oReplaceWithLinkToolStripMenuItem";
            resources.ApplyResources(this.m_oReplaceWithLinkToolStripMenuItem, "m_oReplaceWithLinkToolStripMenuItem");
            // 
            // m_oUnlinkToolStripMenuItem
            // 
            this.m_oUnlinkToolStripMenuItem.Name = "m_oUnlinkToolStripMenuItem";
            resources.ApplyResources(this.m_oUnlinkToolStripMenuItem, "m_oUnlinkToolStripMenuItem");
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // m_oNameColumnHeader
            // 
            resources.ApplyResources(this.m_oNameColumnHeader, "m_oNameColumnHeader");
            // 
            // m_oTypeColumnHeader
            // 
            resources.ApplyResources(this.m_oTypeColumnHeader, "m_oTypeColumnHeader");
            // 
            // m_oLastModColumnHeader
            // 
            resources.ApplyResources(this.m_oLastModColumnHeader, "m_oLastModColumnHeader");
            // 
            // m_oEditorColumnHeader
            // 
            resources.ApplyResources(this.m_oEditorColumnHeader, "m_oEditorColumnHeader");
            // 
            // m_oCommentsColumnHeader
            // 
            resources.ApplyResources(this.m_oCommentsColumnHeader, "m_oCommentsColumnHeader");
            // 
            // m_oSizeColumnHeader
            // 
            resources.ApplyResources(this.m_oSizeColumnHeader, "m_oSizeColumnHeader");
            // 
            // m_oColumnContextMenuStrip
            // 
            this.m_oColumnContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.m_oColumnContextMenuStrip.ImageScalingSize = new System.Drawing.Size(8, 8);
            this.m_oColumnContextMenuStrip.Name = "contextMenuStrip1";
            this.m_oColumnContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.m_oColumnContextMenuStrip.ShowCheckMargin = true;
            this.m_oColumnContextMenuStrip.ShowImageMargin = false;
            this.m_oColumnContextMenuStrip.ShowItemToolTips = false;
            resources.ApplyResources(this.m_oColumnContextMenuStrip, "m_oColumnContextMenuStrip");
            this.m_oColumnContextMenuStrip.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.m_oColumnContextMenuStrip_Closed);
            this.m_oColumnContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.m_oColumnContextMenuStrip_ItemClicked);
            // 
            // m_oAddFilesDialog
            // 
            resources.ApplyResources(this.m_oAddFilesDialog, "m_oAddFilesDialog");
            this.m_oAddFilesDialog.Multiselect = true;
            // 
            // CKBFileListView
            // 
            this.AllowDrop = true;
            this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_oNameColumnHeader,
            this.m_oSizeColumnHeader,
            this.m_oTypeColumnHeader,
            this.m_oLastModColumnHeader,
            this.m_oEditorColumnHeader,
            this.m_oCommentsColumnHeader});
            this.ContextMenuStrip = this.m_oDefaultContextMenuStrip;
            this.LabelEdit = true;
            this.ShowItemToolTips = true;
            this.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.TileSize = new System.Drawing.Size(64, 64);
            this.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.CKBFileListView_BeforeLabelEdit);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.CKBFileListView_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.CKBFileListView_DragEnter);
            this.m_oDefaultContextMenuStrip.ResumeLayout(false);
            this.m_oFileContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
#endregion 

        /// <summary>
        /// Hides the menu for every item except View, whose submenu has to stay open. Paste goes
        /// through Paste(). Add Files opens the multi-select file dialog and sends the chosen paths
        /// to AddFilesFromDisk, which reads the path of m_ipPCatEntry.
        /// </summary>
        private void m_oDefaultContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (m_oViewToolStripMenuItem != e.ClickedItem)
                {
                    m_oDefaultContextMenuStrip.Hide();
                }
                if (m_oPasteToolStripMenuItem == e.ClickedItem)
                {
                    Paste();
                }
                else if (m_oAddFilesToolStripMenuItem == e.ClickedItem)
                {
                    if (DialogResult.OK == m_oAddFilesDialog.ShowDialog(new Win32Window(this.Handle)))
                    {
                        string[] files = m_oAddFilesDialog.FileNames;
                        if (files.Length > 0)
                        {
                            IBSTRArray ipFilePaths = new BSTRArrayClass();
                            for (int i = 0; i < files.Length; i++)
                            {
                                ipFilePaths.AddString(files[i]);
                            }
                            AddFilesFromDisk(ipFilePaths);
                        }
                    }
                }             
             }
            catch (Exception oError)
            {
                this.Cursor = Cursors.Default;
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Dispatches a file menu command over the current selection. Properties, Rename, Locate in
        /// Library and Copy As Path act on the first selected item only. Afterwards every selected
        /// item refreshes its display.
        /// </summary>
        private void m_oFileContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                m_oFileContextMenuStrip.Hide();
                List<CKBFileListViewItem> oSelectedItems = GetSelectedCKBFiles();
                if (m_oPropertiesToolStripMenuItem == e.ClickedItem)
                {
                    // ShowProperties leaves its dialog in the field, so it is disposed and cleared
                    // here. A full collection and a wait for pending finalizers follow before the
                    // handler continues.
                    ShowProperties(oSelectedItems[0]);
                    m_oPLTSComPropSheetDialog.Dispose();
                    m_oPLTSComPropSheetDialog = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                else if (m_oOpenWithToolStripMenuItem == e.ClickedItem)
                {
                    // The Open With parent acts only when no registered application filled its
                    // submenu, and then opens the file with no app path, through
                    // CKBFileHandler.OpenFileWith.
                    if (m_oOpenWithToolStripMenuItem.DropDown.Items.Count == 0)
                    {
                        OpenDocuments(oSelectedItems, true, null);
                    }
                }
                else if (m_oRenameToolStripMenuItem == e.ClickedItem)
                {
                    oSelectedItems[0].BeginEdit();
                }
                else if (m_oLocateInLibraryToolStripMenuItem == e.ClickedItem)
                {
                    // Working with the PCatTree class directly might make the code unhappy if the control
                    // being using is not a PCatTree. The correct method is to Raise an event on which the
                    // Parent who is aware of the type of control will execute the correct method.
                    CKBFileListViewItem oSelectedItem = oSelectedItems[0];
                    if (null != this.BeforeInitialize)
                    {
                        CKBFileListViewInitializeEventArgs objNewEvent = new CKBFileListViewInitializeEventArgs(oSelectedItem.RelatedEntry);
                        BeforeInitialize(this, objNewEvent);
                    }
                }
                else if (m_oGetLocalCopyToolStripMenuItem == e.ClickedItem)
                {
                    // The same dialog serves both commands: with the flag false the files are
                    // fetched as local copies, with it true they are checked out.
                    m_oOpenDialog.CheckOutDialog = false;
                    OpenDocuments(oSelectedItems, false, null);

                }
                else if (m_oCheckOutToolStripMenuItem == e.ClickedItem)
                {
                    m_oOpenDialog.CheckOutDialog = true;
                    OpenDocuments(oSelectedItems, false, null);
                    // DatabaseModified is raised after each command that changes check-out state.
                    DatabaseModified(this);
                }
                else if (m_oUndoCOToolStripMenuItem == e.ClickedItem)
                {
                    UndoCheckoutDocuments(oSelectedItems);
                    DatabaseModified(this);
                }
                else if (m_oCheckInToolStripMenuItem == e.ClickedItem)
                {
                    CloseDocuments(oSelectedItems);
                    DatabaseModified(this);
                }
                else if (m_oCutToolStripMenuItem == e.ClickedItem)
                {
                    CopyDocuments(oSelectedItems, CKBFileAction.LocalCut);
                    // Setting the gate lets the default menu and Paste act on what CopyDocuments
                    // just recorded.
                    m_bEnablePaste = true;
                }
                else if (m_oCopyToolStripMenuItem == e.ClickedItem)
                {
                    CopyDocuments(oSelectedItems, CKBFileAction.Copy);
                    m_bEnablePaste = true;
                }
                else if (m_oCopyAsLinkToolStripMenuItem == e.ClickedItem)
                {
                    CopyDocuments(oSelectedItems, CKBFileAction.CopyAsLink);
                    m_bEnablePaste = true;
                }
                else if (m_oDeleteToolStripMenuItem == e.ClickedItem)
                {
                    Delete();
                }
                else if (m_oCopyAsPathMenuItem == e.ClickedItem)
                {
                    CopyAsPath(oSelectedItems);
                }
                foreach (CKBFileListViewItem oItem in oSelectedItems)
                {
                    oItem.UpdateItem();
                }
                // Messages are pumped only when a host subscribes to DatabaseModified.
                if (null != DatabaseModified)
                {
                    Application.DoEvents();
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        private void CopyAsPath(List<CKBFileListViewItem> oSelectedItems)
        {
            try
            {
                CKBFileListViewItem oSelectedItem = oSelectedItems[0];
                string path = (oSelectedItem.RelatedEntry as IProductLibraryObject).Path + "::" + oSelectedItem.CKBFile.Name;
                Clipboard.SetText(path);
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Before the default menu opens: over the column header in Details view it is cancelled
        /// and the column chooser is shown at the mouse. Otherwise Paste and Add Files are enabled
        /// from the stored state and the entry's permissions.
        /// </summary>
        private void m_oDefaultContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (IsColumnContextMenuApplicable())
                {
                    e.Cancel = true;
                    this.ContextMenuStrip = m_oColumnContextMenuStrip;
                    m_oColumnContextMenuStrip.Show(Control.MousePosition);
                    return;
                }
                m_oPasteToolStripMenuItem.Enabled = m_bEnablePaste;

                bool bIsEditable = PNTreeNodeUtils.IsEditable(m_ipPCatEntry);
                pcatPermissionLevel permission = PNTreeNodeUtils.GetPermissionForEntry(m_ipPCatEntry);
                bool bHasContributorPrivilege = pcatPermissionLevel.pcatPermissionLimitedWrite == permission;
                if (m_bEnablePaste)
                {
                    // Net effect of these two lines: Paste is enabled only when m_bEnablePaste is
                    // true, an entry is set, and the entry is editable or grants limited write.
                    m_oPasteToolStripMenuItem.Enabled = (Clipboard.ContainsFileDropList() || m_bEnablePaste);
                    m_oPasteToolStripMenuItem.Enabled = m_ipPCatEntry != null && m_oPasteToolStripMenuItem.Enabled && (bIsEditable || bHasContributorPrivilege);
                }

                m_oAddFilesToolStripMenuItem.Enabled = m_ipPCatEntry != null && m_bEnableAddFile && (bIsEditable || bHasContributorPrivilege);
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Before the file menu opens, runs three steps in order. It refreshes the library when the
        /// tools changed since the last refresh, and swaps in the column chooser when over the
        /// header. Then it enables each command from the selection, file status, the current user
        /// and library privileges, and rebuilds the Open With submenu for the first selected file.
        /// </summary>
        private void m_oFileContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The latest tool modification time is parsed as a date, and the refresh is
                // skipped when the last refresh is at or after it. Example: last refresh 10:00 and
                // tool time 09:30 skip; tool time 10:30 refreshes and stores 10:30. An empty value
                // refreshes on every opening and leaves m_oLastRefreshedTime unchanged.
                string toolVersion = CDBDesktopUtilities.GetLatestToolMod(m_ipProductLibrary.ToolVersionManager);
                bool bRefresh = true;
                if (null != toolVersion && 0 < toolVersion.Length)
                {
                    DateTime dtToolVersion = DateTime.Parse(toolVersion);
                    if (0 <= m_oLastRefreshedTime.CompareTo(dtToolVersion))
                        bRefresh = false;
                }
                if (bRefresh)
                {
                    // After the refresh, every item's icon is rebuilt, using the linked variant
                    // when the relationship manager reports its file related to more than one
                    // entry.
                    m_ipProductLibrary.Refresh();
                    bool hasMultipleMembers = false;
                    foreach (ListViewItem item in this.Items)
                    {
                        hasMultipleMembers = false;
                        CKBFileListViewItem oFileItem = item as CKBFileListViewItem;
                        IProductLibrary oPLib = CDBDesktopUtilities.GetProductLibrary() as IProductLibrary;
                        IPCatEntryFileRelationshipManager ipMgr = (oPLib.FindComponentByName("PCatEnvironment") as IPCatEnvironment).PCatEntryFileRelationshipManager;
                        if (null != ipMgr)
                        {
                            IPCatEntryFileRelationshipCollection ipRelationships = ipMgr.GetRelationshipsByCKBFile(oFileItem.CKBFile);
                            if (null != ipRelationships && ipRelationships.Count > 1)
                            {
                                hasMultipleMembers = true;
                            }
                        }
                        oFileItem.ImageKey = this.GetImageKey(oFileItem.CKBFile, false, hasMultipleMembers);
                        oFileItem.UpdateItem();
                    }
                    if (null != toolVersion && 0 < toolVersion.Length)
                    {
                        m_oLastRefreshedTime = DateTime.Parse(toolVersion);
                    }
                }
                if (IsColumnContextMenuApplicable())
                {
                    e.Cancel = true;
                    this.ContextMenuStrip = m_oColumnContextMenuStrip;
                    m_oColumnContextMenuStrip.Show(Control.MousePosition);
                    return;
                }

                // Properties needs exactly one selected item, and Rename also needs that file's
                // status to be Normal.
                List<CKBFileListViewItem> oSelectedItems = GetSelectedCKBFiles();
                m_oPropertiesToolStripMenuItem.Enabled = oSelectedItems.Count == 1;

                if (oSelectedItems.Count == 1)
                {
                    CKBFileListViewItem ipSelectedItem = oSelectedItems[0];
                    ICKBFile ipSelectedFile = ipSelectedItem.CKBFile;
                    m_oRenameToolStripMenuItem.Enabled = ipSelectedFile.Status == ckbFileStatus.ckbFileStatusNormal;
                }
                else
                {
                    m_oRenameToolStripMenuItem.Enabled = false;
                }
                // Locate in Library also needs a single selection, and the separator below it
                // shows or hides with it.
                m_oLocateInLibraryToolStripMenuItem.Enabled = oSelectedItems.Count == 1;
                if (m_oLocateInLibraryToolStripMenuItem.Enabled)
                {
                    m_oLocateInLibraryToolStripMenuItem.Visible = oSelectedItems[0] != null;
                    m_oSearchResultToolStripSeparator.Visible = m_oLocateInLibraryToolStripMenuItem.Visible;
                }

                bool bContainsControlFile = DoesContainControlFile(oSelectedItems);
                bool bCheckinEnabled = true;
                bool bCheckOutEnabled = true;
                bool bUndoCheckoutEnabled = true;
                bool bCutAndDelete = true;

                // Each flag starts true and is ANDed across the selection, so a command stays
                // enabled only if it applies to every selected file.
                foreach (CKBFileListViewItem oItem in oSelectedItems)
                {
                    IPCatEntry ipEntry = oItem.RelatedEntry;
                    // Privilege is looked up per item on its related entry. Values at or above
                    // Normal count as update rights, while the data reviewer level is matched by
                    // equality.
                    productionUserPrivilege p = ProductLibraryEngineUtilities.ProductLibrary_GetObjectPermissionsForCurrentUser(m_ipProductLibrary, ipEntry as IProductLibraryObject);
                    bool dataReviewer = (productionUserPrivilege.productionUserPrivilegeDataReviewer == p);
                    bool updatePrivilege = (int)p >= (int)productionUserPrivilege.productionUserPrivilegeNormal;
                    if (null != oItem)
                    {
                        // Check-in needs the file checked out and edited by the current user,
                        // ignoring case, and update rights.
                        bCheckinEnabled = bCheckinEnabled && (ckbFileStatus.ckbFileStatusCheckedOut == oItem.CKBFile.Status) && (
                            (Environment.UserName.ToUpper() == oItem.CKBFile.Editor.ToUpper()) && updatePrivilege);
                        // Undo check-out needs the file checked out and either the current user as
                        // editor with update rights, or the data reviewer level.
                        bUndoCheckoutEnabled = bUndoCheckoutEnabled && (ckbFileStatus.ckbFileStatusCheckedOut == oItem.CKBFile.Status)
                            && ((Environment.UserName.ToUpper() == oItem.CKBFile.Editor.ToUpper() && updatePrivilege) || dataReviewer);
                        // Check-out, cut and delete need Normal status and update rights, and cut
                        // and delete also exclude control files below.
                        bCheckOutEnabled = bCheckOutEnabled && (updatePrivilege)
                            && (ckbFileStatus.ckbFileStatusNormal == oItem.CKBFile.Status);
                        bCutAndDelete = bCutAndDelete && (updatePrivilege)
                            && (ckbFileStatus.ckbFileStatusNormal == oItem.CKBFile.Status);
                    }
                }

                m_oCheckInToolStripMenuItem.Enabled = bCheckinEnabled;
                m_oCheckOutToolStripMenuItem.Enabled = bCheckOutEnabled;
                m_oUndoCOToolStripMenuItem.Enabled = bUndoCheckoutEnabled;
                m_oCutToolStripMenuItem.Enabled = bCutAndDelete && !bContainsControlFile;
                m_oDeleteToolStripMenuItem.Enabled = bCutAndDelete && !bContainsControlFile;

                // The Open With submenu is rebuilt from the applications registered for the first
                // selected file's extension.
                if (this.SelectedItems.Count > 0)
                {
                    m_oOpenWithToolStripMenuItem.DropDown.Items.Clear();
                    CKBFileListViewItem oCKBFileLVItem = this.SelectedItems[0] as CKBFileListViewItem;
                    if (null != oCKBFileLVItem)
                    {
                        string strFileExtension = System.IO.Path.GetExtension(oCKBFileLVItem.CKBFile.Name);
                        Dictionary<string, string> oDictOfRegisteredApps = CKBFileHandler.GetRegisteredApplications(strFileExtension);
                        m_oAppPaths = new List<string>();
                        string strAppName = null;
                        // m_oAppPaths is filled in step with the submenu, so submenu index i
                        // matches command i here. Example: two registered apps sit at indices 0
                        // and 1, followed by a separator at 2 and the choose-program item at 3.
                        foreach (string strAppPath in oDictOfRegisteredApps.Keys)
                        {
                            strAppName = null;
                            if (oDictOfRegisteredApps.TryGetValue(strAppPath, out strAppName))
                            {
                                m_oAppPaths.Add(strAppPath);
                                ToolStripItem oNewItem = m_oOpenWithToolStripMenuItem.DropDown.Items.Add(strAppName);
                                System.Drawing.Icon oAppIcon = GetAppIcon(strAppPath);
                                // Falls back to no image when no icon can be taken from the
                                // command.
                                oNewItem.Image = (null != oAppIcon) ? oAppIcon.ToBitmap() : null;
                            }
                        }
                        if (oDictOfRegisteredApps.Count > 0)
                        {
                            m_oOpenWithToolStripMenuItem.DropDown.Items.Add(new ToolStripSeparator());
                            m_oOpenWithToolStripMenuItem.DropDown.Items.Add(Sp.ProductionSolutionInternalDesktop.CKBFileOpenWithChooseProgram);
                        }

                        // Narrows the results above, judging by the first selected item only.
                        EnableDisableCommandsByPermission(oCKBFileLVItem);
                    }
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Cancels the library operation only when the pending action is Paste; for any other
        /// action the cancel does nothing.
        /// </summary>
        void oWinProgressDialog_OnDialogCancel(object sender, EventArgs e)
        {
            try
            {
                switch (m_eCurrentOperation)
                {
                    case CKBFileAction.Paste:
                        m_ipProductLibrary.Cancel();
                        break;
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Sets the view through the View property, so the check marks and ViewChanged follow.
        /// </summary>
        private void m_oViewToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem == m_oListToolStripMenuItem)
                {
                    this.View = View.List;
                }
                else if (e.ClickedItem == m_oIconsToolStripMenuItem)
                {
                    this.View = View.LargeIcon;
                }
                else if (e.ClickedItem == m_oDetailsToolStripMenuItem)
                {
                    this.View = View.Details;
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// An index below the app count opens with that app's command. The choose-program item,
        /// matched by its text, opens through OpenFileWith with no app path. The separator matches
        /// neither branch.
        /// </summary>
        private void m_oOpenWithToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                m_oFileContextMenuStrip.Hide();
                int iClickedItemIndex = m_oOpenWithToolStripMenuItem.DropDown.Items.IndexOf(e.ClickedItem);
                if (0 <= iClickedItemIndex)
                {
                    List<CKBFileListViewItem> oSelectedItems = new List<CKBFileListViewItem>();
                    foreach (ListViewItem oItem in this.SelectedItems)
                    {
                        oSelectedItems.Add(oItem as CKBFileListViewItem);
                    }
                    if (iClickedItemIndex < m_oAppPaths.Count)
                    {
                        string strAppPath = m_oAppPaths[iClickedItemIndex];
                        OpenDocuments(oSelectedItems, true, strAppPath);
                    }
                    else if (Sp.ProductionSolutionInternalDesktop.CKBFileOpenWithChooseProgram == e.ClickedItem.Text)
                    {
                        OpenDocuments(oSelectedItems, true, null);
                    }
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Puts the default menu back so later right clicks away from the header do not get the
        /// column chooser.
        /// </summary>
        private void m_oColumnContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            try
            {
                this.ContextMenuStrip = m_oDefaultContextMenuStrip;
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }
        /// <summary>
        /// Toggles a column from the chooser. A checked item is treated as a visible column, so it
        /// is removed and its sub-items hidden. Otherwise the column is inserted just after the
        /// nearest visible column that precedes it in ColumnList, or at 0 when there is none, and
        /// its sub-items are shown.
        /// </summary>
        private void m_oColumnContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                m_oColumnContextMenuStrip.Hide();
                ColumnHeader oColumnHeader = null;
                if (!m_oColumnsDict.TryGetValue(e.ClickedItem.Text, out oColumnHeader))
                {
                    // A column shown for the first time gets a new header, which is kept in
                    // m_oColumnsDict for later toggles.
                    oColumnHeader = new ColumnHeader();
                    oColumnHeader.Text = e.ClickedItem.Text;
                    m_oColumnsDict[e.ClickedItem.Text] = oColumnHeader;
                }
                if ((e.ClickedItem as ToolStripMenuItem).Checked)
                {
                    Columns.Remove(oColumnHeader);
                    ChangeSubItemDisplay(e.ClickedItem.Text, false);
                }
                else
                {
                    int iStartIndex = ColumnList.IndexOf(e.ClickedItem.Text);
                    int iIndexToInsert = FindPreviousIndex(e.ClickedItem.Text);
                    // Example: with Name, Type and Comment at display indices 0, 1 and 2, showing
                    // the links column searches back, finds Comment at 2 and inserts at 3. No
                    // visible predecessor gives -1 + 1 = 0.
                    Columns.Insert(iIndexToInsert + 1, oColumnHeader);
                    ChangeSubItemDisplay(e.ClickedItem.Text, true);
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }
        /// <summary>
        /// Hides every known sub-item first and then shows those whose column is present. Reversing
        /// the two loops would leave every sub-item hidden.
        /// </summary>
        private void UpdateSubItems()
        {
            try
            {
                foreach (string strColumnName in ColumnList)
                {
                    ChangeSubItemDisplay(strColumnName, false);
                }
                foreach (ColumnHeader oColumnHeader in Columns)
                {
                    ChangeSubItemDisplay(oColumnHeader.Text, true);
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }
        /// <summary>
        /// Forwards show or hide to each item. A non-CKB item casts to null and the call on it
        /// throws, which stops the loop at that item.
        /// </summary>
        private void ChangeSubItemDisplay(string strSubItemName, bool bShow)
        {
            try
            {
                foreach (ListViewItem oItem in this.Items)
                {
                    if (bShow)
                    {
                        (oItem as CKBFileListViewItem).ShowSubItem(strSubItemName);
                    }
                    else
                    {
                        (oItem as CKBFileListViewItem).HideSubItem(strSubItemName);
                    }
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Returns the display index of the nearest column before strColumnName in ColumnList that
        /// is currently in Columns, or -1. A name missing from ColumnList gives a start index of
        /// -1, so the loop never runs and -1 is returned.
        /// </summary>
        private int FindPreviousIndex(string strColumnName)
        {
            int iRetVal = -1;
            try
            {
                int iStartIndex = ColumnList.IndexOf(strColumnName);
                for (int i = iStartIndex - 1; 0 <= i; i--)
                {
                    string strKey = ColumnList[i];
                    ColumnHeader oColumnHeader = null;
                    if (m_oColumnsDict.TryGetValue(strKey, out oColumnHeader))
                    {
                        int iColumnIndex = Columns.IndexOf(oColumnHeader);
                        if (0 <= iColumnIndex)
                        {
                            iRetVal = iColumnIndex;
                            break;
                        }
                    }
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
            return iRetVal;
        }

        /// <summary>
        /// Sets the item's image key from its file, using the linked variant when more than one
        /// entry relates to the file. It always asks for the non-transparent variant, so this is
        /// also how cut markers are removed. The library comes from CDBDesktopUtilities, not from
        /// m_ipProductLibrary.
        /// </summary>
        private void SetIcon(CKBFileListViewItem oCKBFileListViewItem)
        {
            try
            {
                bool bHasMultipleMembers = false;
                if (null != oCKBFileListViewItem)
                {
                    IProductLibrary oPLib = CDBDesktopUtilities.GetProductLibrary() as IProductLibrary;
                    IPCatEntryFileRelationshipManager ipMgr = (oPLib.FindComponentByName("PCatEnvironment") as IPCatEnvironment).PCatEntryFileRelationshipManager;
                    if (null != ipMgr)
                    {

                        IPCatEntryFileRelationshipCollection ipRelationships = ipMgr.GetRelationshipsByCKBFile(oCKBFileListViewItem.CKBFile);
                        if (null != ipRelationships && ipRelationships.Count > 1)
                        {
                            bHasMultipleMembers = true;
                        }
                    }
                    oCKBFileListViewItem.ImageKey = GetImageKey(oCKBFileListViewItem.CKBFile, false, bHasMultipleMembers);
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Adds disk files to the current entry; the path of m_ipPCatEntry is read without a null
        /// check.
        /// </summary>
        public void AddFilesFromDisk(IBSTRArray ipFilePaths)
        {
            string targetPath = (m_ipPCatEntry as IProductLibraryObject).Path;
            AddFilesFromDisk(targetPath, ipFilePaths);
        }


        /// <summary>
        /// Adds disk files under strParentPath through the library while a progress dialog runs. An
        /// empty parent path throws ArgumentException before anything else, and a list containing a
        /// folder is refused with a message. Conflicts are settled in a dialog first, and
        /// cancelling it ends the call. Failures are written into the status dialog's messages
        /// instead of being thrown.
        /// </summary>
        public void AddFilesFromDisk(string strParentPath, IBSTRArray ipFilePaths)
        {
            if (string.IsNullOrEmpty(strParentPath))
            {
                throw new ArgumentException("The parent path is null or invalid");
            }
            if (CDBDesktopUtilities.FileListContainsFolder(ipFilePaths))
            {
                // A single folder anywhere in the list refuses the whole add.
                MessageBox.Show(new Win32Window(this.FindForm().Handle), Sp.ProductionSolutionInternalDesktop.CKBFilePasteErrorMessage,
                    Sp.ProductionSolutionInternalDesktop.CKBFilePasteError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            IStatusDialog oStatusDialog = new StatusDialogClass();

            try
            {
                // The conflict enumeration also drives the add itself, so a null result adds
                // nothing and raises no event.
                IEnumFileConflicts ipNewConflicts = ProductLibraryEngineUtilities.ProductLibrary_IdentifyAddFileConflicts(m_ipProductLibrary, strParentPath, ipFilePaths, null, null);
                if (null != ipNewConflicts)
                {
                    if (ipNewConflicts.ConflictCount > 0)
                    {
                        ProductionResolveFileConflicts oNewCKBConflict = new ProductionResolveFileConflicts();
                        oNewCKBConflict.Initialize(m_ipProductLibrary, ipNewConflicts, CKBFileAction.AddFiles);
                        oNewCKBConflict.ShowView(this.Handle.ToInt32());
                        if (oNewCKBConflict.Cancelled)
                        {
                            return;
                        }
                    }

                    oStatusDialog.InitializeWithProgression(Sp.ProductionSolutionInternalDesktop.CKBFilesCopyingCaption, 
                        Sp.ProductionSolutionInternalDesktop.ProductionMapping, "", this.Handle.ToInt32(),
                        productionProgressorType.productionProgressorTypeDoubleProgressor);
                    // The cancel tracker and message list come from the status dialog and are
                    // handed to the library call, which ties its progress and errors to that
                    // dialog.
                    ITrackCancel ipTrackCancel = oStatusDialog.TrackCancel;
                    IGPMessages ipMessages = oStatusDialog.GPMessages;
                    oStatusDialog.DoModal();
                    ProductLibraryEngineUtilities.ProductLibrary_AddFiles(m_ipProductLibrary, strParentPath, ipNewConflicts, ipTrackCancel, ipMessages);

                    if (null != this.CreateFile)
                    {
                        CKBFileListViewEventArgs objNewEvent = new CKBFileListViewEventArgs(strParentPath, ipFilePaths);
                        CreateFile(this, objNewEvent);
                    }
                }
            }
            catch (COMException comException)
            {
                // Specific COM error codes select resource messages; any other code keeps the
                // exception's own text.
                string msg;
                if (comException.ErrorCode == -2147216043)
                {
                    msg = Sp.ProductionSolutionInternalDesktop.CKBFileLoadBlobSizeFailure;
                }
                else if (comException.ErrorCode == 134246400)
                {
                    msg = Sp.ProductionSolutionInternalDesktop.CKBFileTooLarge;
                }
                else if (comException.ErrorCode == -2147191825)
                {
                    msg = Sp.ProductionSolutionInternalDesktop.CKBFileNameTooLongErrorMessage;
                }
                else if (comException.ErrorCode == -2147220681)
                {
                    msg = Sp.ProductionSolutionInternalDesktop.CKBFileTooLarge;
                }
                else
                {
                    msg = comException.Message;
                }
                oStatusDialog.GPMessages.AddError(comException.ErrorCode, msg);
            }
            catch (Exception genericException)
            {
                // Out of memory is reported as a file too large, and anything else as a generic
                // failure.
                if (genericException is OutOfMemoryException)
                {
                    oStatusDialog.GPMessages.AddError(0, Sp.ProductionSolutionInternalDesktop.CKBFileTooLarge);
                }
                else
                {
                    oStatusDialog.GPMessages.AddError(0, "Operation failed");
                }
            }
            finally
            {
                // Runs on every exit path, the conflict-cancel return included, and finishes the
                // status dialog.
                this.Cursor = Cursors.Default;
                Application.DoEvents();
                oStatusDialog.ProcessFinished();
            }
            
            
        }

        /// <summary>
        /// Moves, copies or links the recorded files from strSourcePath to strTargetPath. Both
        /// paths must be non-empty or ArgumentException is thrown, and a null or empty list returns
        /// quietly. If any listed file no longer exists at the source, a message is shown and
        /// nothing runs. Conflicts are settled first, and cancelling ends the call.
        /// </summary>
        private void ExecuteFileOperation(string strSourcePath, string strTargetPath, IBSTRArray ipFileList, CKBFileAction eOperationType)
        {
            if (string.IsNullOrEmpty(strSourcePath) || string.IsNullOrEmpty(strTargetPath))
            {
                throw new ArgumentException("The source or target location is null or invalid");
            }
            if (null == ipFileList || 0 == ipFileList.Count)
            {
                return;
            }
            if (!ProductLibrary_FileExists(strSourcePath, ipFileList))
            {
                System.Windows.Forms.MessageBox.Show(new Win32Window(this.FindForm().Handle), Sp.ProductionSolutionInternalDesktop.CKBFileMissingInProductLibrary,
                    Sp.ProductionSolutionInternalDesktop.CKBFilePasteError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            IStatusDialog oStatusDialog = new StatusDialogClass();

            try
            {
                // Conflicts are identified from m_ipFilesList, the list recorded by CopyDocuments.
                IEnumFileConflicts ipNewConflicts = ProductLibraryEngineUtilities.ProductLibrary_IdentifyFileConflicts(m_ipProductLibrary, strSourcePath, strTargetPath, m_ipFilesList, null, null);
                if (null != ipNewConflicts)
                {
                    if (ipNewConflicts.ConflictCount > 0)
                    {
                        ProductionResolveFileConflicts oNewCKBConflict = new ProductionResolveFileConflicts();
                        oNewCKBConflict.Initialize(m_ipProductLibrary, ipNewConflicts, eOperationType);
                        oNewCKBConflict.ShowView(this.Handle.ToInt32());
                        if (oNewCKBConflict.Cancelled)
                        {
                            return;
                        }
                    }
                    oStatusDialog.InitializeWithProgression(Sp.ProductionSolutionInternalDesktop.CKBFilesCopyingCaption,
                        Sp.ProductionSolutionInternalDesktop.ProductionMapping, "", this.Handle.ToInt32(),
                        productionProgressorType.productionProgressorTypeDoubleProgressor);
                    
                    ITrackCancel ipTrackCancel = oStatusDialog.TrackCancel;
                    IGPMessages ipMessages = oStatusDialog.GPMessages;
                    oStatusDialog.DoModal();

                    switch (eOperationType)
                    {
                        case CKBFileAction.Move:
                            // A move or link copy clears the pending state, so pasting again does
                            // nothing. A plain copy keeps it, so each later paste copies the same
                            // files again.
                            ProductLibraryEngineUtilities.ProductLibrary_MoveFiles(m_ipProductLibrary, strSourcePath, strTargetPath, ipNewConflicts, ipTrackCancel, ipMessages);
                            m_bEnablePaste = false;
                            m_ipFilesList = null;
                            m_eCurrentOperation = CKBFileAction.None;
                            break;
                        case CKBFileAction.Copy:
                            ProductLibraryEngineUtilities.ProductLibrary_CopyFiles(m_ipProductLibrary, strSourcePath, strTargetPath, ipNewConflicts, ipTrackCancel, ipMessages);
                            break;
                        case CKBFileAction.CopyAsLink:
                            ProductLibraryEngineUtilities.ProductLibrary_CopyFilesAsLink(m_ipProductLibrary, strSourcePath, strTargetPath, ipNewConflicts, ipTrackCancel, ipMessages);
                            m_bEnablePaste = false;
                            m_ipFilesList = null;
                            m_eCurrentOperation = CKBFileAction.None;
                            break;
                    }
                    // The status dialog is finished before CreateFile is raised.
                    oStatusDialog.ProcessFinished();
                    if (null != CreateFile)
                    {
                        CKBFileListViewEventArgs objNewEvent = new CKBFileListViewEventArgs(strSourcePath, strTargetPath, m_ipFilesList, CKBFileAction.CopyAsLink);
                        CreateFile(this, objNewEvent);
                    }
                }
            }
            catch (COMException comException)
            {
                oStatusDialog.ProcessFinished();
                // Known COM codes show a specific message box, one code returns without any
                // message, and every other code goes to the shared handler.
                if (comException.ErrorCode == -2147216043)
                {
                    MessageBox.Show(new Win32Window(this.FindForm().Handle), Sp.ProductionSolutionInternalDesktop.CKBFileLoadBlobSizeFailure,
                        Sp.ProductionSolutionInternalDesktop.CKBFileLoadErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (comException.ErrorCode == 134246400)
                {
                    MessageBox.Show(new Win32Window(this.FindForm().Handle), Sp.ProductionSolutionInternalDesktop.CKBFileTooLarge,
                        Sp.ProductionSolutionInternalDesktop.CKBFileLoadErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                } 
                else if (comException.ErrorCode == -2147191825)
                {
                    MessageBox.Show(new Win32Window(this.FindForm().Handle), Sp.ProductionSolutionInternalDesktop.CKBFileNameTooLongErrorMessage,
                        Sp.ProductionSolutionInternalDesktop.CKBFileNameTooLongErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                } 
                else if (comException.ErrorCode == -2147467260)
                {
                    return;
                }
                else
                {
                    ExceptionHandler.HandleException(this.GetType().Namespace, comException);
                }
            }
            catch (Exception oException)
            {
                // For a failure that is not COM, the cursor is reset and the dialog finished
                // before the error is reported.
                this.Cursor = Cursors.Default;
                Application.DoEvents();
                oStatusDialog.ProcessFinished();
                if (oException is OutOfMemoryException)
                {
                    System.Windows.Forms.MessageBox.Show(new Win32Window(this.FindForm().Handle), Sp.ProductionSolutionInternalDesktop.CKBFileTooLarge,
                            Sp.ProductionSolutionInternalDesktop.CKBFileLoadErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ExceptionHandler.HandleException(this.GetType().Namespace, oException);
                }
            }
        }

        /// <summary>
        /// Shows the open dialog for the items' current versions, then fetches or checks them out
        /// and may open the first file. With bOpenWithApp, a non-empty strAppPath opens through
        /// that command and a null or empty one through OpenFileWith. Icons are reset before and
        /// after the fetch so they end up matching the final status.
        /// </summary>
        private void OpenDocuments(List<CKBFileListViewItem> oCKBFileLVItemList, bool bOpenWithApp, string strAppPath)
        {
            try
            {
                m_oOpenDialog.Initialize(m_ipProductLibrary);
                if (oCKBFileLVItemList.Count > 1)
                {
                    // With several files the option to open is turned off and cannot be chosen.
                    m_oOpenDialog.IsOpenFileEnabled = false;
                    m_oOpenDialog.OpenFile = false;
                }
                else
                {
                    m_oOpenDialog.IsOpenFileEnabled = true;
                }

                ICKBFileVersionCollection oCKBFileVersionCollection = new CKBFileVersionCollectionClass();
                CKBFileListViewItem oCKBFileLVItem = null;
                foreach (CKBFileListViewItem oItem in oCKBFileLVItemList)
                {
                    oCKBFileLVItem = oItem as CKBFileListViewItem;
                    oCKBFileVersionCollection.Add(oCKBFileLVItem.CKBFile.CurrentVersion);
                }
                m_oOpenDialog.Files = oCKBFileVersionCollection;

                if (DialogResult.OK == m_oOpenDialog.ShowDialog(new Win32Window(this.Handle)))
                {
                    foreach (CKBFileListViewItem oItem in oCKBFileLVItemList)
                    {
                        oCKBFileLVItem = oItem as CKBFileListViewItem;
                        SetIcon(oCKBFileLVItem);
                    }
                    this.Refresh();
                    this.Cursor = Cursors.WaitCursor;
                    // A false result from the fetch ends the call before anything is opened or the
                    // icons are reset a second time.
                    bool bResult = m_oOpenDialog.CheckOut();
                    this.Cursor = Cursors.Default;

                    if (false == bResult)
                    {
                        return;
                    }
                    if (m_oOpenDialog.OpenFile)
                    {
                        // Only the first file is opened, from the dialog's check-out folder, and
                        // its type is compared in lower case.
                        string strExtension = oCKBFileLVItemList[0].CKBFile.FileType.ToLower();
                        string strCKBFilePath = System.IO.Path.Combine(m_oOpenDialog.CheckOutPath, oCKBFileLVItemList[0].CKBFile.Name);
                        if (!bOpenWithApp)
                        {
                            // An "mxd" file opened without Open With goes to the application
                            // returned by GetCurrentApplication. Any other type goes to
                            // CKBFileHandler.OpenFile, with a warning if that returns false.
                            if (strExtension == "mxd")
                            {
                                IPLTSDesktopUtils objPLTSDesktopUtils = new PLTSDesktopUtilsClass();
                                ESRI.ArcGIS.Framework.IApplication ipCurrentApp = objPLTSDesktopUtils.GetCurrentApplication() as ESRI.ArcGIS.Framework.IApplication;
                                ipCurrentApp.OpenDocument(strCKBFilePath);
                            }
                            else if (!CKBFileHandler.OpenFile(strCKBFilePath))
                            {
                                MessageBox.Show(new Win32Window(this.Handle), Sp.ProductionSolutionInternalDesktop.CKBFileCouldNotOpen, 
                                    Sp.ProductionSolutionInternalDesktop.CKBFileOpenCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            if (null != strAppPath && 0 < strAppPath.Length)
                            {
                                CKBFileHandler.OpenFileInApp(strCKBFilePath, strAppPath);
                            }
                            else
                            {
                                CKBFileHandler.OpenFileWith(strCKBFilePath, this.Handle);
                            }
                        }
                    }
                    foreach (CKBFileListViewItem oItem in oCKBFileLVItemList)
                    {
                        oCKBFileLVItem = oItem as CKBFileListViewItem;
                        SetIcon(oCKBFileLVItem);
                    }
                    this.Refresh();
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }
        /// <summary>
        /// Asks for confirmation, undoes each selected file's check-out, refreshes its icon and
        /// saves the library once at the end. An exception from any file stops the loop before Save
        /// is reached.
        /// </summary>
        private void UndoCheckoutDocuments(List<CKBFileListViewItem> oCKBFileLVItemList)
        {
            if (DialogResult.No == MessageBox.Show(new Win32Window(this.Handle), Sp.ProductionSolutionInternalDesktop.UndoCheckoutConfirmText,
            Sp.ProductionSolutionInternalDesktop.UndoCheckoutConfirmCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {

                foreach (CKBFileListViewItem oItem in oCKBFileLVItemList)
                {
                    if (null != oItem)
                    {
                        ICKBFile oCKBFile = oItem.CKBFile;
                        oCKBFile.UndoCheckOut();
                        SetIcon(oItem);
                    }
                }
                m_ipProductLibrary.Save(null, null);
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }
        /// <summary>
        /// Checks in the selected files through the close dialog. For one file the dialog proposes
        /// the next minor version with edition and revision zeroed, and for several the version
        /// field is disabled. Icons are refreshed whether the dialog was accepted or not. An empty
        /// list returns at once.
        /// </summary>
        private void CloseDocuments(List<CKBFileListViewItem> oCKBFileLVItemList)
        {
            try
            {
                if (oCKBFileLVItemList.Count == 0)
                {
                    return;
                }

                CKBFileCloseDialog oCKBFileCloseDialog = new CKBFileCloseDialog();
                oCKBFileCloseDialog.Initialize(m_ipProductLibrary);
                oCKBFileCloseDialog.DisableVersion = false;
                tagCDBVersionData tagVersionData;
                if (oCKBFileLVItemList.Count > 1)
                {
                    oCKBFileCloseDialog.DisableVersion = true;
                }
                else
                {
                    tagVersionData.Major = oCKBFileLVItemList[0].CKBFile.CurrentVersion.Version.Major;
                    tagVersionData.Minor = oCKBFileLVItemList[0].CKBFile.CurrentVersion.Version.Minor + 1;
                    tagVersionData.Edition = 0;
                    tagVersionData.Revision = 0;
                    oCKBFileCloseDialog.Version = tagVersionData;
                }

                ICKBFileVersionCollection oCKBFileVersionCollection = new CKBFileVersionCollectionClass();
                CKBFileListViewItem oCKBFileLVItem = null;
                foreach (CKBFileListViewItem oItem in oCKBFileLVItemList)
                {
                    oCKBFileLVItem = oItem as CKBFileListViewItem;
                    oCKBFileVersionCollection.Add(oCKBFileLVItem.CKBFile.CurrentVersion);
                }
                oCKBFileCloseDialog.Files = oCKBFileVersionCollection;
                oCKBFileCloseDialog.VersionComment = "";

                if (DialogResult.OK == oCKBFileCloseDialog.ShowDialog(new Win32Window(this.Handle)))
                {
                    IBSTRArray ipFilesList = new BSTRArrayClass();
                    // Check-in paths have the form "<entry path>::<display name>" built on the
                    // current entry, so the files are looked up under m_ipPCatEntry.
                    string strPath = ((this.m_ipPCatEntry as IProductLibraryObject).Path + "::");
                    foreach (CKBFileListViewItem oItem in oCKBFileLVItemList)
                    {
                        oCKBFileLVItem = oItem as CKBFileListViewItem;
                        ipFilesList.AddString(strPath + oCKBFileLVItem.CKBFile.DisplayName);
                    }
                    this.Cursor = Cursors.WaitCursor;
                    
                    try
                    {
                        ProductLibraryEngineUtilities.ProductLibrary_CheckInItems(m_ipProductLibrary, ipFilesList, oCKBFileCloseDialog.KeepLocalCopy, 
                                    oCKBFileCloseDialog.KeepCheckedOut, oCKBFileCloseDialog.OverwriteVersion, oCKBFileCloseDialog.Version, oCKBFileCloseDialog.VersionComment,
                                    true, null, null);
                    }
                    catch (COMException comException)
                    {
                        // Specific COM codes show a check-in or file-in-use message and the rest
                        // go to the shared handler; finally restores the cursor in every case.
                        if (comException.ErrorCode == -2147191791)
                        {
                            MessageBox.Show(new Win32Window(this.FindForm().Handle), Sp.ProductionSolutionInternalDesktop.CKBFileCheckInError + Environment.NewLine + Sp.ProductionSolutionInternalDesktop.InstanceDBCheckInAsNewVersionErrorMessage,
                            Sp.ProductionSolutionInternalDesktop.CKBFileCheckInCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (comException.ErrorCode == -2147220681 || comException.ErrorCode == -2147191801)
                        {
                            MessageBox.Show(new Win32Window(this.FindForm().Handle), Sp.ProductionSolutionInternalDesktop.CKBFileInUseMessage,
                                            Sp.ProductionSolutionInternalDesktop.CKBFileInUseCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            ExceptionHandler.HandleException(this.GetType().Namespace, comException);
                        }
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
                foreach (CKBFileListViewItem oItem in oCKBFileLVItemList)
                {
                    oCKBFileLVItem = oItem as CKBFileListViewItem;
                    SetIcon(oCKBFileLVItem);
                }
                this.Refresh();
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);

            }
        }

        /// <summary>
        /// Records a cut, copy or link copy for a later Paste: the pending action, the current
        /// entry as source and the files' display names. Nothing is put on the Windows clipboard.
        /// Any action other than these three only updates m_eCurrentOperation.
        /// </summary>
        private void CopyDocuments(List<CKBFileListViewItem> oCKBFileLVItemList, CKBFileAction eFileAction)
        {
            try
            {
                m_eCurrentOperation = eFileAction;
                if (null != oCKBFileLVItemList)
                {
                    switch (eFileAction)
                    {
                        case CKBFileAction.Copy:
                        case CKBFileAction.CopyAsLink:
                        case CKBFileAction.LocalCut:
                            RestoreIcons();
                            this.Refresh();
                            this.m_ipSourceEntry = this.m_ipPCatEntry;
                            // A new array replaces the previous list, so only the latest cut or
                            // copy can be pasted.
                            this.m_ipFilesList = new BSTRArrayClass();
                            CKBFileListViewItem oCKBFileLVItem = null;
                            for (int i = 0; i < oCKBFileLVItemList.Count; i++)
                            {
                                oCKBFileLVItem = oCKBFileLVItemList[i] as CKBFileListViewItem;
                                if (null != oCKBFileLVItem)
                                {
                                    string strName = oCKBFileLVItem.CKBFile.DisplayName;
                                    m_ipFilesList.AddString(strName);
                                    if (eFileAction == CKBFileAction.LocalCut)
                                    {
                                        // Marks each cut file with the transparent icon, with the
                                        // linked flag passed as false.
                                        oCKBFileLVItem.ImageKey = GetImageKey(oCKBFileLVItem.CKBFile, true, false);
                                    }
                                }
                            }
                            this.Refresh();

                            if (null != CopyFile)
                            {
                                // The event carries the current entry path and the list just
                                // recorded.
                                string strLastModifiedEntryPath = (m_ipPCatEntry as IProductLibraryObject).Path;
                                CKBFileListViewEventArgs objNewEvent = new CKBFileListViewEventArgs(strLastModifiedEntryPath, m_ipFilesList);
                                CopyFile(this, objNewEvent);
                            }
                            break;
                    }
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }
        /// <summary>
        /// Resets through SetIcon every item whose image key ends in ";T", ignoring case.
        /// CopyDocuments calls it before recording a new selection.
        /// </summary>
        private void RestoreIcons()
        {
            try
            {
                CKBFileListViewItem oCurrentItem = null;
                foreach (ListViewItem oItem in this.Items)
                {
                    if (null != (oCurrentItem = oItem as CKBFileListViewItem))
                    {
                        if (oCurrentItem.ImageKey.ToUpper().EndsWith(";T"))
                        {
                            SetIcon(oCurrentItem);
                        }
                    }
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Opens the file management property sheet for one item, with the library, the file and
        /// the current entry as its objects, sized 530 by 400 and no smaller. Unless it is
        /// cancelled, the item and its icon are refreshed. The dialog stays in
        /// m_oPLTSComPropSheetDialog for the caller to dispose.
        /// </summary>
        private void ShowProperties(CKBFileListViewItem oCKBFileLVItem)
        {
            try
            {
                if (null != oCKBFileLVItem)
                {
                    m_oPLTSComPropSheetDialog = new PLTSComPropertySheetDialog();
                    m_oPLTSComPropSheetDialog.StartPosition = FormStartPosition.CenterScreen;
                    m_oPLTSComPropSheetDialog.SetCategory(typeof(CKBFileManagementPropertiesComponentCategory).GUID);

                    ESRI.ArcGIS.esriSystem.ISet Properties = new ESRI.ArcGIS.esriSystem.SetClass();
                    Properties.Add(m_ipProductLibrary);
                    Properties.Add(oCKBFileLVItem.CKBFile);
                    Properties.Add(m_ipPCatEntry);

                    m_oPLTSComPropSheetDialog.SetObjects(Properties);
                    m_oPLTSComPropSheetDialog.Text = oCKBFileLVItem.CKBFile.DisplayName + " " + Sp.ProductionSolutionInternalDesktop.CKBFileProperties;
                    m_oPLTSComPropSheetDialog.MinimumSize = new System.Drawing.Size(530, 400);
                    m_oPLTSComPropSheetDialog.Width = 530;
                    m_oPLTSComPropSheetDialog.Height = 400;
                    m_oPLTSComPropSheetDialog.ShowDialog(new Win32Window(this.Handle));
                    if (!m_oPLTSComPropSheetDialog.WasCanceled)
                    {
                        oCKBFileLVItem.UpdateItem();
                        SetIcon(oCKBFileLVItem);
                    }
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Builds the image key from the upper-case extension without its dot, the file status and
        /// the two flags. Example: "Map.mxd" yields the extension "MXD". The first time a key is
        /// seen, its small and large icons are added to the image lists. If building the key fails,
        /// an empty string is returned.
        /// </summary>
        private string GetImageKey(ICKBFile ipFile, bool bIsTransparent, bool bIsLinked)
        {
            string strRet = "";
            try
            {
                string extension = System.IO.Path.GetExtension(ipFile.DisplayName);
                string strExtension = "";
                CKBFileHandler.pltsCKBFileStatus eStatus = CKBFileHandler.GetStatus(ipFile);

                if (null != extension && 0 < extension.Length)
                {
                    extension = extension.Substring(1);
                    strExtension = extension.ToUpper();
                }
                strRet = CKBFileHandler.GetKey(strExtension, eStatus, bIsTransparent, bIsLinked);
                // Each list is checked separately, so each gets the icon of its own size for the
                // key.
                if (!SmallImageList.Images.ContainsKey(strRet))
                {
                    Icon oFileIcon = CKBFileHandler.GetIcon(strExtension, CKBFileHandler.pltsCKBFileIconType.pltsCFITSmall, eStatus,
                        bIsTransparent, bIsLinked);
                    SmallImageList.Images.Add(strRet, oFileIcon);
                }
                if (!LargeImageList.Images.ContainsKey(strRet))
                {
                    Icon oFileIcon = CKBFileHandler.GetIcon(strExtension, CKBFileHandler.pltsCKBFileIconType.pltsCFITLarge, eStatus, 
                          bIsTransparent, bIsLinked);
                    LargeImageList.Images.Add(strRet, oFileIcon);
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
            return strRet;
        }

        /// <summary>
        /// Deletes the selected files after a Yes/No prompt whose default button is No. Each file
        /// is deleted through its own related entry, so search hits from different entries can go
        /// together. An exception stops the remaining deletions and finishes the status dialog.
        /// </summary>
        private void Delete()
        {
            IStatusDialog oStatusDialog = new StatusDialogClass();

            try
            {
                List<CKBFileListViewItem> oCKBFileLVItemList = GetSelectedCKBFiles();
                if (oCKBFileLVItemList.Count == 0)
                {
                    return;
                }

                if (oCKBFileLVItemList.Count == 1)
                {
                    CKBFileListViewItem oCKBFileLVItem = oCKBFileLVItemList[0] as CKBFileListViewItem;
                    // "{0}" in the resource text is replaced by the file's display name; several
                    // files get a general message instead.
                    string strMessage = Sp.ProductionSolutionInternalDesktop.CKBFileDeleteConfirmation.Replace("{0}", oCKBFileLVItem.CKBFile.DisplayName);
    
                    DialogResult resultu = MessageBox.Show(strMessage, Sp.ProductionSolutionInternalDesktop.CKBFileDelete,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (DialogResult.No == resultu)
                    {
                        return;
                    }
                }
                else
                {
                    DialogResult result = MessageBox.Show(Sp.ProductionSolutionInternalDesktop.CKBFileDeleteSelectedFilesConfirmation, Sp.ProductionSolutionInternalDesktop.CKBFileDelete,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (DialogResult.No == result)
                    {
                        return;
                    }
                }

                oStatusDialog.InitializeWithProgression(Sp.ProductionSolutionInternalDesktop.CKBFilesCopyingCaption, Sp.ProductionSolutionInternalDesktop.ProductionMapping, "", this.Handle.ToInt32(),
                        productionProgressorType.productionProgressorTypeDoubleProgressor);
                ITrackCancel ipTrackCancel = oStatusDialog.TrackCancel;
                IGPMessages ipMessages = oStatusDialog.GPMessages;
                oStatusDialog.DoModal();

                foreach (CKBFileListViewItem oItem in oCKBFileLVItemList)
                {
                    string strPCatEntryPath = (oItem.RelatedEntry as IProductLibraryObject).Path;
                    IBSTRArray ipFileList = new BSTRArrayClass();
                    ipFileList.AddString(oItem.CKBFile.DisplayName);
                    ProductLibraryEngineUtilities.ProductLibrary_DeleteFiles(m_ipProductLibrary, strPCatEntryPath, ipFileList, ipTrackCancel, ipMessages);
                    if (null != DeleteFile)
                    {
                        CKBFileListViewEventArgs objNewEvent = new CKBFileListViewEventArgs(strPCatEntryPath, null, ipFileList, CKBFileAction.Delete);
                        DeleteFile(this, objNewEvent);
                    }
                    // The item is removed only after its library call returns, so a file that
                    // fails keeps its item.
                    this.Items.Remove(oItem);
                }
                oStatusDialog.ProcessFinished();
            }
            catch (Exception oError)
            {
                oStatusDialog.ProcessFinished();
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Extracts an executable path from an app command string and returns its associated icon,
        /// or null when no ".EXE" appears after the start. The command is cut before "%1", or
        /// before "/e" when "%1" is absent or at index 0, then loses its quotes and is upper-cased.
        /// Example: "C:\Tools\app.exe" "%1" becomes C:\TOOLS\APP.EXE.
        /// </summary>
        private Icon GetAppIcon(string strAppPath)
        {
            Icon oAppIcon = null;
            try
            {
                if (null != strAppPath && 0 < strAppPath.Length)
                {
                    int iStartIndex = strAppPath.IndexOf("%1");
                    iStartIndex = (0 < iStartIndex) ? iStartIndex : strAppPath.IndexOf("/e");
                    string strFileLocation = (0 < iStartIndex) ? strAppPath.Substring(0, iStartIndex) : strAppPath;
                    strFileLocation = strFileLocation.Replace("\"", "");
                    strFileLocation = strFileLocation.ToUpper();
                    int iPosition = strFileLocation.IndexOf(".EXE");
                    if (0 < iPosition)
                    {
                        strFileLocation = strFileLocation.Substring(0, iPosition + 4);
                        oAppIcon = Icon.ExtractAssociatedIcon(strFileLocation);
                    }
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
            return oAppIcon;
        }

        /// <summary>
        /// Returns the selected items that are CKBFileListViewItem, in selection order. The result
        /// is never null, and it is empty when nothing is selected or on failure.
        /// </summary>
        private List<CKBFileListViewItem> GetSelectedCKBFiles()
        {
            List<CKBFileListViewItem> oRetVal = new List<CKBFileListViewItem>();
            try
            {
                if (this.SelectedItems.Count > 0)
                {
                    CKBFileListViewItem oItem = null;
                    foreach (ListViewItem item in SelectedItems)
                    {
                        if (null != (oItem = item as CKBFileListViewItem))
                        {
                            oRetVal.Add(oItem);
                        }
                    }
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
            return oRetVal;
        }

        /// <summary>
        /// True only in Details view when the mouse is vertically inside the window found at client
        /// point (0,0), which is taken as the column header. GetWindowRect gives screen
        /// coordinates, matching Control.MousePosition. Only the vertical position is compared, and
        /// both edges are excluded.
        /// </summary>
        private bool IsColumnContextMenuApplicable()
        {
            bool bRetVal = false;
            try
            {
                if (View == View.Details)
                {                    
                    POINT Point;
                    Point.x = 0; 
                    Point.y = 0;

                    IntPtr hHeader = ChildWindowFromPoint(this.Handle, Point);
                    RECT Header_Rectangle;
                    GetWindowRect(hHeader, out Header_Rectangle);

                    if((Control.MousePosition.Y > Header_Rectangle.Top) && (Control.MousePosition.Y < Header_Rectangle.Bottom))
                    {
                        bRetVal = true;
                    }
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
            return bRetVal;
        }

        /// <summary>
        /// Appends a chooser item that toggles its own check on click. Its text must equal the
        /// column header text, because the click handler looks up columns by it.
        /// </summary>
        private void AddNewMenuItem(string strItemName, bool bCheckItem)
        {
            try
            {
                ToolStripMenuItem oNewMenuItem = new ToolStripMenuItem();
                oNewMenuItem.CheckOnClick = true;
                oNewMenuItem.Text = strItemName;
                oNewMenuItem.Checked = bCheckItem;
                m_oColumnContextMenuStrip.Items.Add(oNewMenuItem);
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// True as soon as one item reports IsControledFile; false for a null or empty list.
        /// </summary>
        private bool DoesContainControlFile(List<CKBFileListViewItem> oFileItems)
        {
            bool bRetVal = false;
            try
            {
                if (null != oFileItems)
                {
                    foreach (CKBFileListViewItem oItem in oFileItems)
                    {
                        if (null != oItem && oItem.IsControledFile)
                        {
                            bRetVal = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
            return bRetVal;
        }

        /// <summary>
        /// Copies captions and status messages from resources into the file menu items, replacing
        /// the nulls the designer sets.
        /// </summary>
        private void InitializeFileContextMenu()
        {
            this.m_oCopyAsLinkToolStripMenuItem.SetCommandCaption = Sp.ProductionSolutionInternalDesktop.CopyAsLinkToolStripMenuItemCaption;
            this.m_oCopyAsLinkToolStripMenuItem.SetMessage = Sp.ProductionSolutionInternalDesktop.CopyAsLinkToolStripMenuItemMessage;
            this.m_oGetLocalCopyToolStripMenuItem.SetCommandCaption = Sp.ProductionSolutionInternalDesktop.GetLocalCopyMenuItemCaption;
            this.m_oGetLocalCopyToolStripMenuItem.SetMessage = Sp.ProductionSolutionInternalDesktop.GetLocalCopyMenuItemMessage;
            this.m_oLocateInLibraryToolStripMenuItem.SetCommandCaption = Sp.ProductionSolutionInternalDesktop.LocateInLibraryMenuCaption;
            this.m_oLocateInLibraryToolStripMenuItem.SetMessage = Sp.ProductionSolutionInternalDesktop.LocateInLibraryMenuMessage;
            this.m_oCheckOutToolStripMenuItem.SetCommandCaption = Sp.ProductionSolutionInternalDesktop.CheckoutMenuItemCaption;
            this.m_oCheckOutToolStripMenuItem.SetMessage = Sp.ProductionSolutionInternalDesktop.CheckoutMenuItemMessage;
            this.m_oCutToolStripMenuItem.SetCommandCaption = Sp.ProductionSolutionInternalDesktop.CutMenuItemCaption;
            this.m_oCutToolStripMenuItem.SetMessage = Sp.ProductionSolutionInternalDesktop.CutMenuItemMessage;
            this.m_oUndoCOToolStripMenuItem.SetCommandCaption = Sp.ProductionSolutionInternalDesktop.UndoCheckoutMenuItemCaption;
            this.m_oUndoCOToolStripMenuItem.SetMessage = Sp.ProductionSolutionInternalDesktop.UndoCheckoutMenuItemMessage;
            this.m_oCheckInToolStripMenuItem.SetCommandCaption = Sp.ProductionSolutionInternalDesktop.CheckinMenuItemCaption;
            this.m_oCheckInToolStripMenuItem.SetMessage = Sp.ProductionSolutionInternalDesktop.CheckinMenuItemMessage;
            this.m_oCopyToolStripMenuItem.SetCommandCaption = Sp.ProductionSolutionInternalDesktop.CopyMenuItemCaption;
            this.m_oCopyToolStripMenuItem.SetMessage = Sp.ProductionSolutionInternalDesktop.CopyMenuItemMessage;
            this.m_oDeleteToolStripMenuItem.SetCommandCaption = Sp.ProductionSolutionInternalDesktop.DeleteMenuItemCaption;
            this.m_oDeleteToolStripMenuItem.SetMessage = Sp.ProductionSolutionInternalDesktop.DeleteMenuItemMessage;
            this.m_oRenameToolStripMenuItem.SetCommandCaption = Sp.ProductionSolutionInternalDesktop.RenameMenuItemCaption;
            this.m_oRenameToolStripMenuItem.SetMessage = Sp.ProductionSolutionInternalDesktop.RenameMenuItemMessage;
            this.m_oPropertiesToolStripMenuItem.SetCommandCaption = Sp.ProductionSolutionInternalDesktop.PropertiesMenuItemCaption;
            this.m_oPropertiesToolStripMenuItem.SetMessage = Sp.ProductionSolutionInternalDesktop.PropertiesMenuItemMessage;
            this.m_oCopyAsPathMenuItem.SetCommandCaption = Sp.ProductionSolutionInternalDesktop.CopyAsPathMenuItemCaption;
            this.m_oCopyAsPathMenuItem.SetMessage = Sp.ProductionSolutionInternalDesktop.CopyAsPathMenuItemMessage;
        }

        /// <summary>
        /// Enables or disables the context menu commands for files based on the user's permissions
        /// </summary>
        private void EnableDisableCommandsByPermission(CKBFileListViewItem oItem)
        {
            // Called with the first selected item after the per-selection rules in the file menu's
            // Opening handler. Most commands are ANDed with their current state, so this only
            // narrows them. Check Out and Properties are assigned outright, so Check Out follows
            // this item alone.
            try
            {
                IPLTSUtils objPLTSUtils = new PLTSUtilsClass();
                IProductLibraryObject oProductLibraryObject = oItem.RelatedEntry as IProductLibraryObject;
                productionUserPrivilege ePrivilege = objPLTSUtils.ProductLibrary_GetObjectPermissionsForCurrentUser(m_ipProductLibrary, oProductLibraryObject);
                bool bCanManage = (int)ePrivilege >= (int)productionUserPrivilege.productionUserPrivilegeNormal;
                bool bCanAll = (int)ePrivilege >= (int)productionUserPrivilege.productionUserPrivilegeFullControl || (int)ePrivilege >= (int)productionUserPrivilege.productionUserPrivilegeNormal;
                bool bCanCreate = (int)ePrivilege >= (int)productionUserPrivilege.productionUserPrivilegeNormal;

                if (null != oItem)
                {
                    ICKBFile oFile = oItem.CKBFile;
                    // True for any checked-out file, whoever holds it; the next line decides
                    // whether the holder is the current user.
                    bool bIsCheckedOutByOtherUser = ckbFileStatus.ckbFileStatusCheckedOut == oFile.Status;
                    bool bIsCheckedOutByCurrentUser = oFile.Editor.ToUpper() == System.Environment.UserName.ToUpper();
                    bool bIsDisabled = bIsCheckedOutByOtherUser && !bIsCheckedOutByCurrentUser;
                    m_oPropertiesToolStripMenuItem.Enabled = GetSelectedCKBFiles().Count == 1;
                    m_oRenameToolStripMenuItem.Enabled = GetSelectedCKBFiles().Count == 1 && m_oRenameToolStripMenuItem.Enabled && bCanManage && !bIsDisabled && !bIsCheckedOutByOtherUser;
                    m_oCheckOutToolStripMenuItem.Enabled = ((int)ePrivilege >= (int)productionUserPrivilege.productionUserPrivilegeNormal) && (ckbFileStatus.ckbFileStatusNormal == oFile.Status);
                    m_oUndoCOToolStripMenuItem.Enabled = m_oUndoCOToolStripMenuItem.Enabled && ((int)ePrivilege >= (int)productionUserPrivilege.productionUserPrivilegeNormal) && (!bIsDisabled ||
                                                                                (bIsCheckedOutByOtherUser && (int)ePrivilege >= (int)productionUserPrivilege.productionUserPrivilegeNormal));
                    // Check-in also needs this item checked out with the current user as editor.
                    m_oCheckInToolStripMenuItem.Enabled = m_oCheckInToolStripMenuItem.Enabled && ((int)ePrivilege >= (int)productionUserPrivilege.productionUserPrivilegeNormal) &&
                                                            bIsCheckedOutByOtherUser && bIsCheckedOutByCurrentUser;
                    m_oCutToolStripMenuItem.Enabled = m_oCutToolStripMenuItem.Enabled && bCanManage && !bIsDisabled;
                    m_oPasteToolStripMenuItem.Enabled = m_oPasteToolStripMenuItem.Enabled && (bCanManage || bCanCreate);
                    m_oCopyAsLinkToolStripMenuItem.Enabled = m_oCopyAsLinkToolStripMenuItem.Enabled && (bCanManage || bCanCreate);
                    m_oDeleteToolStripMenuItem.Enabled = m_oDeleteToolStripMenuItem.Enabled && ((int)ePrivilege >= (int)productionUserPrivilege.productionUserPrivilegeNormal);
                }
                else
                {
                    m_oAddFilesToolStripMenuItem.Enabled = ((int)ePrivilege >= (int)productionUserPrivilege.productionUserPrivilegeNormal);
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// Icon and Item state
        /// </summary>
        private void PrepareItemForDisplay(CKBFileListViewItem oNewListViewItem, ICKBFile ipCKBFile)
        {
            // Gives the item the system icon title font and its status icon; a null item or file
            // is skipped.
            try
            {
                if (oNewListViewItem != null && null != ipCKBFile)
                {
                    oNewListViewItem.Font = SystemFonts.IconTitleFont;

                    SetIcon(oNewListViewItem);
                }
            }
            catch (Exception oError)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oError);
            }
        }

        /// <summary>
        /// True when every name in ipFileList resolves against strSourcePath to an object in the
        /// library. Returns false at the first missing name or on any exception. An empty list
        /// yields true.
        /// </summary>
        private bool ProductLibrary_FileExists(string strSourcePath, IBSTRArray ipFileList)
        {
            try
            {
                for (int i = 0; i < ipFileList.Count; i++)
                {
                    string strFileRelativePath = ipFileList.GetString(i);
                    string strFullPath = ESRI.Production.Engine.ProductLibraryEngineUtilities.Path_GetFullPath(strSourcePath, strFileRelativePath);
                    ICDBObject ipCDBObject = ESRI.Production.Engine.ProductLibraryEngineUtilities.ProductLibrary_GetProductLibraryObjectByPath(m_ipProductLibrary, strFullPath);
                    if (null == (object)ipCDBObject)
                    {
                        return false;
                    }
                }
            }
            catch (Exception )
            {
                return false;
            }

            return true;
        }

#region Label Editing methods
        /// <summary>
        /// Cancels a label edit when the current entry is not editable or the item's file is
        /// checked out.
        /// </summary>
        private void CKBFileListView_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
            CKBFileListViewItem oEditingItem = (CKBFileListViewItem)Items[e.Item];
            if (null != oEditingItem)
            {
                ICKBFile oCKBFile = oEditingItem.CKBFile;
                if (null != (object)oCKBFile)
                {
                    bool bIsEditable = PNTreeNodeUtils.IsEditable(m_ipPCatEntry) && !(ckbFileStatus.ckbFileStatusCheckedOut == oCKBFile.Status);
                    if(!bIsEditable)
                    {
                        e.CancelEdit = true;
                    }
                }
            }
        }
#endregion

        #region Implementation of Drag&Drop

        /// <summary>
        /// Called when a drag & drop operation is started with target ListView.
        /// </summary>
        /// <param name="sender">Object generated the event.</param>
        /// <param name="e">DragEventArgs about state of drag & drop.</param>
        private void CKBFileListView_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts only Windows file drops, and only while an entry is shown; the effect
            // offered is always Copy.
            if (e.Data.GetDataPresent(DataFormats.FileDrop) && null != m_ipPCatEntry)
            {
                    e.Effect = DragDropEffects.Copy; 
            }
            else
            {
                e.Effect = DragDropEffects.None;
            } 
        }

        /// <summary>
        /// Repeats the DragEnter checks and passes the dropped paths to AddFilesFromDisk for the
        /// current entry.
        /// </summary>
        private void CKBFileListView_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop) && (null != m_ipPCatEntry))
            {
                string[] filesArray = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (filesArray.Length > 0)
                {
                    IBSTRArray ipFilePaths = new BSTRArrayClass();
                    for (int i = 0; i < filesArray.Length; i++)
                    {
                        ipFilePaths.AddString(filesArray[i]);
                    }
                    AddFilesFromDisk(ipFilePaths);
                }
            }
        }


        #endregion

    }
}
