/*
 * Shows a dialog for browsing a product library's PCat entry tree and picking one of the files
 * related to the chosen entry. Initialize binds the library to the browser control, navigates it
 * and switches the file list to icon view. Each selection in the browser reloads the file list
 * through InitializeListView, using the pattern that the file-type combo's current text maps to in
 * m_oFileTypeDict. A history of GUID ids (m_oLocationsList) mapped to entry paths
 * (m_oLocationsDict) drives the Back button, whose Tag holds the id Back returns to.
 * m_bIsSelectedByBackCommand tells the selection handler that a navigation came from Back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;


namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Fixed COM identity for the class.
    /// </summary>
    [Guid("5C334886-1168-3D43-8468-0CC72D101013")]
	public  class OpenCKBFileDialog : BaseDialog, IProductLibraryDialog
	{

		#region Private Members

		/// <summary>
		/// Set by the Back click just before it navigates, so the next AfterSelect takes the back
		/// branch and does not add a history entry; that branch clears it again.
		/// </summary>
		private bool m_bIsSelectedByBackCommand;
		/// <summary>
		/// Raw filter string as last assigned; the getter returns it unparsed.
		/// </summary>
		private string m_strFilter;
		private pcatEntryLevel m_eEntryLevel;
        /// <summary>
        /// Library given to Initialize; reused by the level buttons and to look up the
        /// PCatEnvironment component on Back.
        /// </summary>
        private IProductLibrary m_ipProductLibrary;
        /// <summary>
        /// Entry whose related files are listed now; SelectedEntry returns it and the file-type
        /// handler reloads it.
        /// </summary>
        private IPCatEntry m_ipCurrentEntry;
		private ICKBFile m_ipSelectedCKBFile;
        /// <summary>
        /// Maps a file-type caption from the type combo to the "*." pattern that followed it in
        /// Filter.
        /// </summary>
        private Dictionary<string, string> m_oFileTypeDict;
		private Bitmap m_oCheckMarkBitmap;
		/// <summary>
		/// History id to PCat entry path; the id that ClearItems adds maps to a null path.
		/// </summary>
		private Dictionary<string,string> m_oLocationsDict;
		/// <summary>
		/// History ids in visit order; Back and AfterSelect find neighbours by index in this list.
		/// </summary>
		private List<string> m_oLocationsList;

		#endregion Private Members

		#region Controls

		private SplitContainer splitContainer1;
		private SplitContainer splitContainer2;
		private SplitContainer splitContainer3;
		private SplitContainer splitContainer4;
		private SplitContainer splitContainer5;
		private Label label2;
		private Label label1;
		private SplitContainer splitContainer6;
		private ToolStrip m_oToolStrip;
		private CKBFileListView m_oCKBFileListView;
		private PNBrowserControl m_oPNBrowserControl;
		private ToolStripButton m_oBackToolStripButton;
		private ToolStripButton m_oUpToolStripButton;
		private ToolStripDropDownButton m_oViewsToolStripDropDownButton;
		private SplitContainer splitContainer7;
		private SplitContainer splitContainer9;
		private ComboBox m_oFileNameComboBox;
		private ComboBox m_oFileTypeComboBox;
		private SplitContainer splitContainer8;
		private Label label3;
		private ToolStripMenuItem m_oIconsToolStripMenuItem;
		private ToolStripMenuItem m_oListToolStripMenuItem;
		private ToolStripMenuItem m_oDetailsToolStripMenuItem;
		private SplitContainer splitContainer10;
		private Panel panel1;
		private ToolStrip m_oSideToolStrip;
		private ToolStripButton m_oClassToolStripButton;
		private ToolStripButton m_oSeriesToolStripButton;
		private ToolStripButton m_oProductToolStripButton;
		private ToolStripButton m_oInstanceToolStripButton;
		private ToolStripButton m_oAOIToolStripButton;
		private SplitContainer splitContainer11;
		private Button m_oOpenButton;
		private Button m_oCancelButton;
		private Panel panel2;
		private IContainer components = null;

		#endregion Controls

		#region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public OpenCKBFileDialog()
        {
            // Failures are passed to ExceptionHandler and not rethrown, so a dialog can be created
            // partly set up; every handler below follows the same pattern.
            try
            {
                InitializeComponent();

                m_oFileTypeDict = new Dictionary<string, string>();
                m_oLocationsDict = new Dictionary<string, string>();
                m_oLocationsList = new List<string>();
                // Image shown beside the active view menu item; magenta pixels are made
                // transparent.
                m_oCheckMarkBitmap = ProductionSolutionInternalDesktop.FileViewSelectionIndicator;
                m_oCheckMarkBitmap.MakeTransparent(Color.FromArgb(255, 0, 255));

            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(GetType().Namespace, e);
            }
        }

		#endregion Constructor

		#region Public Properties

        /// <summary>
        /// Search Pattern for Files
        /// </summary>
        public string Filter
		{
			// Example: "CKB Files|*.ckb|All Files|*.*" gives the combo items "CKB Files" and "All
			// Files" and the map CKB Files to *.ckb and All Files to *.*. A pattern that comes
			// before any caption is stored under the empty key, and a second pattern for the same
			// caption overwrites the first.
			set 
			{
				try
				{
					m_strFilter = value;
					m_oFileTypeDict.Clear();
					m_oFileTypeComboBox.Items.Clear();
                    m_oFileNameComboBox.Items.Clear();

					// With no filter, one all-files type mapped to "*.*" is offered.
					if(value == null || 0 == value.Length)
					{
						m_oFileTypeDict.Add(ProductionSolutionInternalDesktop.AllFilesFilter,"*.*");
						m_oFileTypeComboBox.Items.Add(ProductionSolutionInternalDesktop.AllFilesFilter);
					}
					else
					{
						string strType = "";
						string[] arrFilters = value.Split('|');
						foreach(string strFilter in arrFilters)
						{
							string saTempFilter = strFilter.TrimStart(' ');

							// if it starts with a "*." its not an actual type, its a filter
							if(!saTempFilter.StartsWith("*."))
							{
								strType = saTempFilter;
								m_oFileTypeComboBox.Items.Add(saTempFilter);
							}
							else
							{
								m_oFileTypeDict[strType] = saTempFilter;
							}
						}
					}

					// The type combo is Sorted, so index 0 is the alphabetically first caption,
					// not the first one in the string. Selecting it raises SelectedIndexChanged,
					// which reloads the list with that caption's pattern.
					m_oFileTypeComboBox.SelectedIndex = 0;
				}
				catch(System.Exception exc)
				{
					ExceptionHandler.HandleException(this.GetType().Namespace, exc );	
				}
			}

			get { return m_strFilter; }
		}

        /// <summary>
        /// Entry level to browse (class, series, product, instance or AOI)
        /// </summary>
        public pcatEntryLevel EntryLevel
		{
			// Must be set before Initialize, which passes it to the browser control.
			set	{ m_eEntryLevel = value; }
			get	{ return m_eEntryLevel; }
		}

        /// <summary>
        /// Selected File
        /// </summary>
        public ICKBFile SelectedFile
		{
			// Set when Open is clicked with a file item selected.
			set	{ m_ipSelectedCKBFile = value; }
			get	{ return m_ipSelectedCKBFile; }
		}

        /// <summary>
        /// Selected PCat Entry
        /// </summary>
        public IPCatEntry SelectedEntry
		{
			get	{ return m_ipCurrentEntry; }
		}

		#endregion Public Properties

		#region Public Methods

        /// <summary>
        /// Initalize the control
        /// </summary>
        /// <param name="ipProductLibrary">IProductLibrary interface of a Product Library</param>
        public void Initialize(IProductLibrary ipProductLibrary)
        {

            try
            {
                // A null library leaves the dialog as it was.
                if (null == ipProductLibrary) return;

                // A new library starts with an empty history.
                m_oLocationsDict.Clear();
                m_oLocationsList.Clear();

                m_ipProductLibrary = ipProductLibrary;

                m_oPNBrowserControl.Initialize(m_eEntryLevel, ipProductLibrary);
                m_oPNBrowserControl.NavigateTo(null, true);

				// Runs the Views drop-down handler, which sets large-icon view and moves the check
				// mark onto the Icons item.
				m_oIconsToolStripMenuItem.PerformClick();
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }


        }

		#endregion Public Methods

		#region Events

		/// <summary>
		/// Handles every browser selection. A normal selection records a new history id and loads
		/// the entry's files. A selection caused by Back only loads the files and updates the
		/// buttons. A root or non-entry node clears the list and the history.
		/// </summary>
		private void m_oPNBrowserControl_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			try
			{
				if(e.NewSelections.Count > 0)
				{	
					// Saved here and restored at the end, because reloading the list can reset its
					// view.
					View currentView = m_oCKBFileListView.View;

					if (!m_bIsSelectedByBackCommand)
					{
						this.m_oBackToolStripButton.Enabled = false;
						this.m_oUpToolStripButton.Enabled = false;

						if(!(e.NewSelections[0] is ProductLibraryTreeNode))
						{
							BasePCatTreeNode productLibraryTreeNode = e.NewSelections[0] as BasePCatTreeNode;
							IPCatEntry ipEntry = productLibraryTreeNode.Entry;

							if(null != ipEntry)
							{

								Cursor = Cursors.WaitCursor;

							    m_ipCurrentEntry = ipEntry;

								string strEntryPath = ipEntry.PCatID.Path;

								// Each visit gets a fresh GUID, so visiting the same path twice
								// makes two history entries.
								string strID = System.Guid.NewGuid().ToString();
								m_oLocationsDict[strID] = strEntryPath;
								m_oLocationsList.Add(strID);

								string strFileType = m_oFileTypeComboBox.SelectedItem.ToString();
								string strGDBFileExt = null;
								m_oFileTypeDict.TryGetValue(strFileType,out strGDBFileExt);
								InitializeListView(ipEntry, strGDBFileExt);

								m_oUpToolStripButton.Enabled = true;

                                // Tag moves to the id after the one it held, or to index 0 if it
                                // was null. Example: after ClearItems the list is [r] with Tag
                                // null. Visiting A gives [r,a] and Tag r. Visiting B gives [r,a,b]
                                // and Tag a, so Back then targets A.
                                int currentIdx = -1;
                                if (null != m_oBackToolStripButton.Tag)
                                {
                                    strID = m_oBackToolStripButton.Tag.ToString();
                                    currentIdx = m_oLocationsList.IndexOf(strID);
                                }

								strID = m_oLocationsList[currentIdx + 1];
								m_oBackToolStripButton.Tag = strID;
								m_oBackToolStripButton.Enabled = true;

								Cursor = Cursors.Default;
							}
						    else
						    {
						        ClearItems();
						    }
						}
						else
						{
							ClearItems();
						}
					}
					else 
					{
						m_bIsSelectedByBackCommand = false;
						BasePCatTreeNode oBackTreeNode = e.NewSelections[0] as BasePCatTreeNode;
						// The library root node and nodes that are not PCat nodes give no entry.
						IPCatEntry ipBackEntry = (null == oBackTreeNode || e.NewSelections[0] is ProductLibraryTreeNode) ? null : oBackTreeNode.Entry;
						if (null == ipBackEntry)
						{
							ClearItems();
						}
						else
						{
							m_ipCurrentEntry = ipBackEntry;
							string strBackFileType = m_oFileTypeComboBox.SelectedItem.ToString();
							string strBackFileExt = null;
							m_oFileTypeDict.TryGetValue(strBackFileType, out strBackFileExt);
							InitializeListView(ipBackEntry, strBackFileExt);
						}

						// Tag was already moved back one step by the Back click.
						string strID = Convert.ToString(m_oBackToolStripButton.Tag);
						int iCurrentIdx = m_oLocationsList.IndexOf(strID);

						m_oBackToolStripButton.Enabled = false;
						m_oUpToolStripButton.Enabled = false;
                        // At index 0 or -1 there is no earlier target, so Back and Up stay
                        // disabled.
                        if (iCurrentIdx > 0)
                        {
                            strID = m_oLocationsList[iCurrentIdx];

                            string backLocation = null;
                            m_oLocationsDict.TryGetValue(strID, out backLocation);
                            m_oBackToolStripButton.Tag = strID;
                            m_oBackToolStripButton.Enabled = true;
                            m_oUpToolStripButton.Enabled = true;
                        }


						m_bIsSelectedByBackCommand = false;
					}

					// because adding btns to combo where it already has some will reset the view to default (view details)
					// reset it to its previous state.
					m_oCKBFileListView.View = currentView;
				}
			}
			catch(System.Exception exc)
			{
				// Restores the cursor in case the failure happened after the wait cursor was set.
				Cursor = Cursors.Default;
				ExceptionHandler.HandleException(this.GetType().Namespace, exc );	
			}
		}

		/// <summary>
		/// Empties the list and resets the history to one id with a null path. A later Back that
		/// lands on this id finds no path and returns the browser to its root.
		/// </summary>
		private void ClearItems()
		{
			// reset the locations and start fresh
			m_oLocationsDict.Clear();
			m_oLocationsList.Clear();
			m_oBackToolStripButton.Tag = null;
			m_oBackToolStripButton.Enabled = false;
			m_oUpToolStripButton.Enabled = false;

			InitializeListView(null, null);

			string strID = System.Guid.NewGuid().ToString();
			string strPath = null;
			m_oLocationsDict.Add(strID, strPath);
			m_oLocationsList.Add(strID);
		}

		/// <summary>
		/// Before any entry is selected m_ipCurrentEntry is null, and InitializeListView then only
		/// resets the list with the new pattern.
		/// </summary>
		private void m_oFileTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// call initailize list view with the type that was selected.
				string strFileType = m_oFileTypeComboBox.SelectedItem.ToString();
				string strGDBFileExt = null;
				m_oFileTypeDict.TryGetValue(strFileType, out strGDBFileExt);
				InitializeListView(m_ipCurrentEntry, strGDBFileExt);
			}
			catch(System.Exception exc)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, exc );	
			}
		}

		private void m_oCancelButton_Click(object sender, EventArgs e)
		{
			try
			{
				// DialogResult is set after Close; Cancel is the result either way.
				this.Close();
				this.DialogResult = DialogResult.Cancel;
			}
			catch(System.Exception exc)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, exc );	
			}
		}

		/// <summary>
		/// SelectedIndexChanged enables this button only when exactly one file item is selected;
		/// with no selection, indexing SelectedItems throws and ExceptionHandler reports it.
		/// </summary>
		private void m_oOpenButton_Click(object sender, EventArgs e)
		{
			try
			{
				// An item that is not a CKBFileListViewItem leaves SelectedFile unchanged but
				// still returns OK.
				CKBFileListViewItem oItem = m_oCKBFileListView.SelectedItems[0] as CKBFileListViewItem;

                if (null != oItem) 
                { 
                    m_ipSelectedCKBFile = oItem.CKBFile; 
                }

                // Setting DialogResult on a modal form closes it.
                this.DialogResult = DialogResult.OK;
			}
			catch(System.Exception exc)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, exc );	
			}
		}

		private void m_oCKBFileListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Reset first, so zero or several selected items leave Open disabled and the name
				// box empty.
				this.m_oOpenButton.Enabled = false;
				this.m_oFileNameComboBox.Text = "";
				if(1 == m_oCKBFileListView.SelectedItems.Count)
				{
					CKBFileListViewItem oItem = m_oCKBFileListView.SelectedItems[0] as CKBFileListViewItem;
					if(null != oItem)
					{
						this.m_oOpenButton.Enabled = true;
						this.m_oFileNameComboBox.Text = oItem.CKBFile.DisplayName;
					}
				}
			}
			catch(System.Exception exc)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, exc );	
			}

		}

		/// <summary>
		/// The level buttons only re-initialize the browser at a new level. They neither navigate
		/// nor reset the history. Their strip sits in splitContainer1.Panel1, which the designer
		/// collapses.
		/// </summary>
		private void m_oClassToolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				m_eEntryLevel = pcatEntryLevel.pcatEntryLevelClass;
                m_oPNBrowserControl.Initialize(m_eEntryLevel, m_ipProductLibrary);
			}
			catch(System.Exception exc)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, exc );	
			}

		}

		private void m_oSeriesToolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				m_eEntryLevel = pcatEntryLevel.pcatEntryLevelSeries;
                m_oPNBrowserControl.Initialize(m_eEntryLevel, m_ipProductLibrary);
			}
			catch(System.Exception exc)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, exc );	
			}

		}

		private void m_oProductToolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				m_eEntryLevel = pcatEntryLevel.pcatEntryLevelProduct;
                m_oPNBrowserControl.Initialize(m_eEntryLevel, m_ipProductLibrary);
			}
			catch(System.Exception exc)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, exc );	
			}
		}

		private void m_oInstanceToolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				m_eEntryLevel = pcatEntryLevel.pcatEntryLevelInstance;
                m_oPNBrowserControl.Initialize(m_eEntryLevel, m_ipProductLibrary);
			}
			catch(System.Exception exc)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, exc );	
			}

		}

		private void m_oAOIToolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				m_eEntryLevel = pcatEntryLevel.pcatEntryLevelAOI;
                m_oPNBrowserControl.Initialize(m_eEntryLevel, m_ipProductLibrary);
			}
			catch(System.Exception exc)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, exc );	
			}

		}

		/// <summary>
		/// Tag holds the id to return to. Its path is resolved to an entry, Tag moves one step
		/// earlier and the browser navigates there. Example: history [r,a,b] with Tag a resolves A,
		/// sets Tag to r and shows A.
		/// </summary>
		private void m_oBackToolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				string backLocation = m_oBackToolStripButton.Tag.ToString();
				string location = null;
				m_oLocationsDict.TryGetValue(backLocation, out location);
				IPCatEntry backEntry = null;
				// A null path, as for the id ClearItems adds, leaves backEntry null.
				if(null != location)
				{
					// get the entry at the back location path
					IPCatEnvironment pcatEnvironment = m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
					backEntry = pcatEnvironment.GetPCatEntryByPath(location);
				}

				int iCurrentIdx = m_oLocationsList.IndexOf(backLocation);
				// With no entry to return to, the history ids are dropped and Back is disabled;
				// navigating to null then returns the browser to its root.
				if(null == backEntry)
				{
					m_oLocationsList.Clear();
					m_oBackToolStripButton.Tag = null;
					m_oBackToolStripButton.Enabled = false;
				}
				else
				{
					string strID = m_oLocationsList[iCurrentIdx-1];
					m_oBackToolStripButton.Tag = strID;
				}
				// Must be set before NavigateTo, because the AfterSelect that NavigateTo triggers
				// reads it.
				m_bIsSelectedByBackCommand = true;
				m_oPNBrowserControl.NavigateTo(backEntry, true);
			}
			catch(System.Exception exc)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, exc );	
			}
		}

		/// <summary>
		/// Going up is recorded as an ordinary visit by AfterSelect, since the back flag is not
		/// set.
		/// </summary>
		private void m_oUpToolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				if(null != m_ipCurrentEntry)
				{
					m_oPNBrowserControl.NavigateTo(m_ipCurrentEntry.ParentEntry, true);
				}
			}
			catch(System.Exception exc)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, exc );	
			}
		}

		/// <summary>
		/// Sets the list view mode for the clicked item and moves the check mark image so that only
		/// one of the three items shows it.
		/// </summary>
		private void m_oViewsToolStripDropDownButton_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try
			{
				m_oViewsToolStripDropDownButton.DropDown.Hide();

				if(e.ClickedItem == m_oListToolStripMenuItem)
				{
					m_oCKBFileListView.View = View.List;
					m_oListToolStripMenuItem.Image = m_oCheckMarkBitmap;
					m_oIconsToolStripMenuItem.Image = null;
					m_oDetailsToolStripMenuItem.Image = null;
				}
				else if(e.ClickedItem == m_oIconsToolStripMenuItem)
				{
					m_oCKBFileListView.View = View.LargeIcon;
					m_oIconsToolStripMenuItem.Image = m_oCheckMarkBitmap;
					m_oListToolStripMenuItem.Image = null;
					m_oDetailsToolStripMenuItem.Image = null;
				}
				else if(e.ClickedItem == m_oDetailsToolStripMenuItem)
				{
					m_oCKBFileListView.View = View.Details;
					m_oDetailsToolStripMenuItem.Image = m_oCheckMarkBitmap;
					m_oIconsToolStripMenuItem.Image = null;
					m_oListToolStripMenuItem.Image = null;
				}
			}
			catch(System.Exception exc)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, exc );	
			}
		}

        /// <summary>
        /// The first Initialize call resets the list with the pattern and no files, so a null entry
        /// leaves it empty. The second fills it with the entry's related files. The entry passed on
        /// is m_ipCurrentEntry, and strFileFilter is null when the type has no mapped pattern.
        /// </summary>
        private void InitializeListView(IPCatEntry ipEntry, string strFileFilter)
        {
            try
            {
                m_oCKBFileListView.Initialize(null, m_ipProductLibrary, null, strFileFilter, m_ipCurrentEntry);

                if (null != ipEntry)
                {
                    ICKBFileCollection pCkFileCollection = ipEntry.RelatedFiles;
                    m_oCKBFileListView.Initialize(pCkFileCollection, m_ipProductLibrary, null, strFileFilter, m_ipCurrentEntry);

                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

		#endregion Events

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes designer components only on an explicit Dispose, not during finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the nested split-container layout, takes most sizes and texts from the resources
		/// and wires every event handler used above.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(OpenCKBFileDialog));
			this.splitContainer10 = new SplitContainer();
			this.panel1 = new Panel();
			this.m_oSideToolStrip = new ToolStrip();
			this.m_oClassToolStripButton = new ToolStripButton();
			this.m_oSeriesToolStripButton = new ToolStripButton();
			this.m_oProductToolStripButton = new ToolStripButton();
			this.m_oInstanceToolStripButton = new ToolStripButton();
			this.m_oAOIToolStripButton = new ToolStripButton();
			this.splitContainer8 = new SplitContainer();
			this.label3 = new Label();
			this.m_oPNBrowserControl = new PNBrowserControl();
			this.splitContainer3 = new SplitContainer();
			this.m_oCKBFileListView = new CKBFileListView();
			this.splitContainer4 = new SplitContainer();
			this.label2 = new Label();
			this.label1 = new Label();
			this.splitContainer5 = new SplitContainer();
			this.splitContainer7 = new SplitContainer();
			this.splitContainer9 = new SplitContainer();
			this.m_oFileNameComboBox = new ComboBox();
			this.m_oFileTypeComboBox = new ComboBox();
			this.splitContainer11 = new SplitContainer();
			this.m_oOpenButton = new Button();
			this.m_oCancelButton = new Button();
			this.splitContainer1 = new SplitContainer();
			this.splitContainer2 = new SplitContainer();
			this.splitContainer6 = new SplitContainer();
			this.panel2 = new Panel();
			this.m_oToolStrip = new ToolStrip();
			this.m_oBackToolStripButton = new ToolStripButton();
			this.m_oUpToolStripButton = new ToolStripButton();
			this.m_oViewsToolStripDropDownButton = new ToolStripDropDownButton();
			this.m_oIconsToolStripMenuItem = new ToolStripMenuItem();
			this.m_oListToolStripMenuItem = new ToolStripMenuItem();
			this.m_oDetailsToolStripMenuItem = new ToolStripMenuItem();
			this.splitContainer10.Panel2.SuspendLayout();
			this.splitContainer10.SuspendLayout();
			this.panel1.SuspendLayout();
			this.m_oSideToolStrip.SuspendLayout();
			this.splitContainer8.Panel1.SuspendLayout();
			this.splitContainer8.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			this.splitContainer4.Panel1.SuspendLayout();
			this.splitContainer4.Panel2.SuspendLayout();
			this.splitContainer4.SuspendLayout();
			this.splitContainer5.Panel1.SuspendLayout();
			this.splitContainer5.Panel2.SuspendLayout();
			this.splitContainer5.SuspendLayout();
			this.splitContainer7.Panel1.SuspendLayout();
			this.splitContainer7.SuspendLayout();
			this.splitContainer9.Panel1.SuspendLayout();
			this.splitContainer9.Panel2.SuspendLayout();
			this.splitContainer9.SuspendLayout();
			this.splitContainer11.Panel1.SuspendLayout();
			this.splitContainer11.Panel2.SuspendLayout();
			this.splitContainer11.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.splitContainer6.Panel1.SuspendLayout();
			this.splitContainer6.Panel2.SuspendLayout();
			this.splitContainer6.SuspendLayout();
			this.panel2.SuspendLayout();
			this.m_oToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer10
			// 
			resources.ApplyResources(this.splitContainer10, "splitContainer10");
			this.splitContainer10.Name = "splitContainer10";
			this.splitContainer10.Panel2.Controls.Add(this.panel1);
			resources.ApplyResources(this.splitContainer10.Panel2, "splitContainer10.Panel2");
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.Gray;
			this.panel1.BorderStyle = BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.m_oSideToolStrip);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// m_oSideToolStrip
			// 
			resources.ApplyResources(this.m_oSideToolStrip, "m_oSideToolStrip");
			this.m_oSideToolStrip.BackColor = Color.DarkGray;
			this.m_oSideToolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.m_oSideToolStrip.ImageScalingSize = new Size(64, 64);
			this.m_oSideToolStrip.Items.AddRange(new ToolStripItem[] {
				this.m_oClassToolStripButton,
				this.m_oSeriesToolStripButton,
				this.m_oProductToolStripButton,
				this.m_oInstanceToolStripButton,
				this.m_oAOIToolStripButton});
			this.m_oSideToolStrip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.m_oSideToolStrip.Name = "m_oSideToolStrip";
			this.m_oSideToolStrip.RenderMode = ToolStripRenderMode.System;
			// 
			// m_oClassToolStripButton
			// 
			resources.ApplyResources(this.m_oClassToolStripButton, "m_oClassToolStripButton");
			this.m_oClassToolStripButton.BackColor = Color.DarkGray;
			this.m_oClassToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.m_oClassToolStripButton.Image = ProductionSolutionInternalDesktop.TreeNodeClass64;
			this.m_oClassToolStripButton.Name = "m_oClassToolStripButton";
			this.m_oClassToolStripButton.Click += new EventHandler(this.m_oClassToolStripButton_Click);
			// 
			// m_oSeriesToolStripButton
			// 
			resources.ApplyResources(this.m_oSeriesToolStripButton, "m_oSeriesToolStripButton");
			this.m_oSeriesToolStripButton.BackColor = Color.DarkGray;
			this.m_oSeriesToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.m_oSeriesToolStripButton.Image = ProductionSolutionInternalDesktop.TreeNodeSeries64;
			this.m_oSeriesToolStripButton.Name = "m_oSeriesToolStripButton";
			this.m_oSeriesToolStripButton.Click += new EventHandler(this.m_oSeriesToolStripButton_Click);
			// 
			// m_oProductToolStripButton
			// 
			resources.ApplyResources(this.m_oProductToolStripButton, "m_oProductToolStripButton");
			this.m_oProductToolStripButton.BackColor = Color.DarkGray;
			this.m_oProductToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.m_oProductToolStripButton.Image = ProductionSolutionInternalDesktop.TreeNodeProduct64;
			this.m_oProductToolStripButton.Name = "m_oProductToolStripButton";
			this.m_oProductToolStripButton.Click += new EventHandler(this.m_oProductToolStripButton_Click);
			// 
			// m_oInstanceToolStripButton
			// 
			resources.ApplyResources(this.m_oInstanceToolStripButton, "m_oInstanceToolStripButton");
			this.m_oInstanceToolStripButton.BackColor = Color.DarkGray;
			this.m_oInstanceToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.m_oInstanceToolStripButton.Image = ProductionSolutionInternalDesktop.TreeNodeInstance64;
			this.m_oInstanceToolStripButton.Name = "m_oInstanceToolStripButton";
			this.m_oInstanceToolStripButton.Click += new EventHandler(this.m_oInstanceToolStripButton_Click);
			// 
			// m_oAOIToolStripButton
			// 
			this.m_oAOIToolStripButton.BackColor = Color.DarkGray;
			this.m_oAOIToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.m_oAOIToolStripButton.Image = ProductionSolutionInternalDesktop.TreeNodeAOI64;
			resources.ApplyResources(this.m_oAOIToolStripButton, "m_oAOIToolStripButton");
			this.m_oAOIToolStripButton.Name = "m_oAOIToolStripButton";
			this.m_oAOIToolStripButton.Click += new EventHandler(this.m_oAOIToolStripButton_Click);
			// 
			// splitContainer8
			// 
			resources.ApplyResources(this.splitContainer8, "splitContainer8");
			this.splitContainer8.FixedPanel = FixedPanel.Panel2;
			this.splitContainer8.Name = "splitContainer8";
			this.splitContainer8.Panel1.Controls.Add(this.label3);
			this.splitContainer8.Panel1.Controls.Add(this.m_oPNBrowserControl);
			resources.ApplyResources(this.splitContainer8.Panel1, "splitContainer8.Panel1");
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// m_oPNBrowserControl
			// 
			this.m_oPNBrowserControl.AutoCheck = false;
			this.m_oPNBrowserControl.AutoExpand = false;
			resources.ApplyResources(this.m_oPNBrowserControl, "m_oPNBrowserControl");
			this.m_oPNBrowserControl.MaximumSize = new Size(5000, 22);
			this.m_oPNBrowserControl.MinimumSize = new Size(230, 22);
			this.m_oPNBrowserControl.Name = "m_oPNBrowserControl";
			this.m_oPNBrowserControl.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.m_oPNBrowserControl_AfterSelect);
			// 
			// splitContainer3
			// 
			resources.ApplyResources(this.splitContainer3, "splitContainer3");
			this.splitContainer3.FixedPanel = FixedPanel.Panel2;
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Panel1.Controls.Add(this.m_oCKBFileListView);
			resources.ApplyResources(this.splitContainer3.Panel1, "splitContainer3.Panel1");
			this.splitContainer3.Panel2.Controls.Add(this.splitContainer4);
			// 
			// m_oCKBFileListView
			// 
			resources.ApplyResources(this.m_oCKBFileListView, "m_oCKBFileListView");
			this.m_oCKBFileListView.EnablePaste = true;
			this.m_oCKBFileListView.LabelEdit = true;
			this.m_oCKBFileListView.Name = "m_oCKBFileListView";
			this.m_oCKBFileListView.ShowItemToolTips = true;
			this.m_oCKBFileListView.Sorting = SortOrder.Ascending;
			this.m_oCKBFileListView.TileSize = new Size(64, 64);
			this.m_oCKBFileListView.UseCompatibleStateImageBehavior = false;
			this.m_oCKBFileListView.SelectedIndexChanged += new EventHandler(this.m_oCKBFileListView_SelectedIndexChanged);
			// 
			// splitContainer4
			// 
			resources.ApplyResources(this.splitContainer4, "splitContainer4");
			this.splitContainer4.FixedPanel = FixedPanel.Panel1;
			this.splitContainer4.Name = "splitContainer4";
			this.splitContainer4.Panel1.Controls.Add(this.label2);
			this.splitContainer4.Panel1.Controls.Add(this.label1);
			this.splitContainer4.Panel2.Controls.Add(this.splitContainer5);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// splitContainer5
			// 
			resources.ApplyResources(this.splitContainer5, "splitContainer5");
			this.splitContainer5.FixedPanel = FixedPanel.Panel2;
			this.splitContainer5.Name = "splitContainer5";
			this.splitContainer5.Panel1.Controls.Add(this.splitContainer7);
			resources.ApplyResources(this.splitContainer5.Panel1, "splitContainer5.Panel1");
			this.splitContainer5.Panel2.Controls.Add(this.splitContainer11);
			// 
			// splitContainer7
			// 
			resources.ApplyResources(this.splitContainer7, "splitContainer7");
			this.splitContainer7.FixedPanel = FixedPanel.Panel2;
			this.splitContainer7.Name = "splitContainer7";
			this.splitContainer7.Panel1.Controls.Add(this.splitContainer9);
			// 
			// splitContainer9
			// 
			resources.ApplyResources(this.splitContainer9, "splitContainer9");
			this.splitContainer9.Name = "splitContainer9";
			this.splitContainer9.Panel1.Controls.Add(this.m_oFileNameComboBox);
			resources.ApplyResources(this.splitContainer9.Panel1, "splitContainer9.Panel1");
			this.splitContainer9.Panel2.Controls.Add(this.m_oFileTypeComboBox);
			resources.ApplyResources(this.splitContainer9.Panel2, "splitContainer9.Panel2");
			// 
			// m_oFileNameComboBox
			// 
			resources.ApplyResources(this.m_oFileNameComboBox, "m_oFileNameComboBox");
			this.m_oFileNameComboBox.FormattingEnabled = true;
			this.m_oFileNameComboBox.Name = "m_oFileNameComboBox";
			this.m_oFileNameComboBox.Sorted = true;
			// 
			// m_oFileTypeComboBox
			// 
			resources.ApplyResources(this.m_oFileTypeComboBox, "m_oFileTypeComboBox");
			this.m_oFileTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.m_oFileTypeComboBox.FormattingEnabled = true;
			this.m_oFileTypeComboBox.Name = "m_oFileTypeComboBox";
			this.m_oFileTypeComboBox.Sorted = true;
			this.m_oFileTypeComboBox.SelectedIndexChanged += new EventHandler(this.m_oFileTypeComboBox_SelectedIndexChanged);
			// 
			// splitContainer11
			// 
			resources.ApplyResources(this.splitContainer11, "splitContainer11");
			this.splitContainer11.Name = "splitContainer11";
			this.splitContainer11.Panel1.Controls.Add(this.m_oOpenButton);
			resources.ApplyResources(this.splitContainer11.Panel1, "splitContainer11.Panel1");
			this.splitContainer11.Panel2.Controls.Add(this.m_oCancelButton);
			resources.ApplyResources(this.splitContainer11.Panel2, "splitContainer11.Panel2");
			// 
			// m_oOpenButton
			// 
			this.m_oOpenButton.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(this.m_oOpenButton, "m_oOpenButton");
			this.m_oOpenButton.Name = "m_oOpenButton";
			this.m_oOpenButton.UseVisualStyleBackColor = true;
			this.m_oOpenButton.Click += new EventHandler(this.m_oOpenButton_Click);
			// 
			// m_oCancelButton
			// 
			resources.ApplyResources(this.m_oCancelButton, "m_oCancelButton");
			this.m_oCancelButton.Name = "m_oCancelButton";
			this.m_oCancelButton.UseVisualStyleBackColor = true;
			this.m_oCancelButton.Click += new EventHandler(this.m_oCancelButton_Click);
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.FixedPanel = FixedPanel.Panel1;
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.splitContainer10);
			this.splitContainer1.Panel1Collapsed = true;
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			// 
			// splitContainer2
			// 
			resources.ApplyResources(this.splitContainer2, "splitContainer2");
			this.splitContainer2.FixedPanel = FixedPanel.Panel1;
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Panel1.Controls.Add(this.splitContainer6);
			this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
			// 
			// splitContainer6
			// 
			resources.ApplyResources(this.splitContainer6, "splitContainer6");
			this.splitContainer6.Name = "splitContainer6";
			this.splitContainer6.Panel1.Controls.Add(this.splitContainer8);
			this.splitContainer6.Panel2.Controls.Add(this.panel2);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.m_oToolStrip);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// m_oToolStrip
			// 
			resources.ApplyResources(this.m_oToolStrip, "m_oToolStrip");
			this.m_oToolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.m_oToolStrip.Items.AddRange(new ToolStripItem[] {
				this.m_oBackToolStripButton,
				this.m_oUpToolStripButton,
				this.m_oViewsToolStripDropDownButton});
			this.m_oToolStrip.Name = "m_oToolStrip";
			this.m_oToolStrip.RenderMode = ToolStripRenderMode.System;
			this.m_oToolStrip.Stretch = true;
			// 
			// m_oBackToolStripButton
			// 
			this.m_oBackToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.m_oBackToolStripButton, "m_oBackToolStripButton");
			this.m_oBackToolStripButton.Image = ProductionSolutionInternalDesktop.FileBackArrow16;
			this.m_oBackToolStripButton.Name = "m_oBackToolStripButton";
			this.m_oBackToolStripButton.Click += new EventHandler(this.m_oBackToolStripButton_Click);
			// 
			// m_oUpToolStripButton
			// 
			this.m_oUpToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.m_oUpToolStripButton.Image = ProductionSolutionInternalDesktop.FileUpArrow16;
			resources.ApplyResources(this.m_oUpToolStripButton, "m_oUpToolStripButton");
			this.m_oUpToolStripButton.Name = "m_oUpToolStripButton";
			this.m_oUpToolStripButton.Click += new EventHandler(this.m_oUpToolStripButton_Click);
			// 
			// m_oViewsToolStripDropDownButton
			// 
			this.m_oViewsToolStripDropDownButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.m_oViewsToolStripDropDownButton.DropDownItems.AddRange(new ToolStripItem[] {
				this.m_oIconsToolStripMenuItem,
				this.m_oListToolStripMenuItem,
				this.m_oDetailsToolStripMenuItem});
			this.m_oViewsToolStripDropDownButton.Image = ProductionSolutionInternalDesktop.FileViews16;
			resources.ApplyResources(this.m_oViewsToolStripDropDownButton, "m_oViewsToolStripDropDownButton");
			this.m_oViewsToolStripDropDownButton.Name = "m_oViewsToolStripDropDownButton";
			this.m_oViewsToolStripDropDownButton.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.m_oViewsToolStripDropDownButton_DropDownItemClicked);
			// 
			// m_oIconsToolStripMenuItem
			// 
			resources.ApplyResources(this.m_oIconsToolStripMenuItem, "m_oIconsToolStripMenuItem");
			this.m_oIconsToolStripMenuItem.Name = "m_oIconsToolStripMenuItem";
			// 
			// m_oListToolStripMenuItem
			// 
			resources.ApplyResources(this.m_oListToolStripMenuItem, "m_oListToolStripMenuItem");
			this.m_oListToolStripMenuItem.Name = "m_oListToolStripMenuItem";
			// 
			// m_oDetailsToolStripMenuItem
			// 
			resources.ApplyResources(this.m_oDetailsToolStripMenuItem, "m_oDetailsToolStripMenuItem");
			this.m_oDetailsToolStripMenuItem.Name = "m_oDetailsToolStripMenuItem";
			// 
			// OpenCKBFileDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.DialogText = "Open";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OpenCKBFileDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.splitContainer10.Panel2.ResumeLayout(false);
			this.splitContainer10.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.m_oSideToolStrip.ResumeLayout(false);
			this.m_oSideToolStrip.PerformLayout();
			this.splitContainer8.Panel1.ResumeLayout(false);
			this.splitContainer8.Panel1.PerformLayout();
			this.splitContainer8.ResumeLayout(false);
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel2.ResumeLayout(false);
			this.splitContainer3.ResumeLayout(false);
			this.splitContainer4.Panel1.ResumeLayout(false);
			this.splitContainer4.Panel1.PerformLayout();
			this.splitContainer4.Panel2.ResumeLayout(false);
			this.splitContainer4.ResumeLayout(false);
			this.splitContainer5.Panel1.ResumeLayout(false);
			this.splitContainer5.Panel2.ResumeLayout(false);
			this.splitContainer5.ResumeLayout(false);
			this.splitContainer7.Panel1.ResumeLayout(false);
			this.splitContainer7.ResumeLayout(false);
			this.splitContainer9.Panel1.ResumeLayout(false);
			this.splitContainer9.Panel2.ResumeLayout(false);
			this.splitContainer9.ResumeLayout(false);
			this.splitContainer11.Panel1.ResumeLayout(false);
			this.splitContainer11.Panel2.ResumeLayout(false);
			this.splitContainer11.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.splitContainer6.Panel1.ResumeLayout(false);
			this.splitContainer6.Panel2.ResumeLayout(false);
			this.splitContainer6.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.m_oToolStrip.ResumeLayout(false);
			this.m_oToolStrip.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion Component Designer generated code
	}

}
