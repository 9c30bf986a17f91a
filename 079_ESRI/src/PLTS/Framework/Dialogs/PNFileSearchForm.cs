/*
 * Lets a user pick a PCat entry in a tree combo and build a grid of attribute/value criteria, then
 * searches the files related to that entry, and optionally its descendants, for files that satisfy
 * every criterion. The Search button raises OnSearchStarted, turns the grid rows into
 * m_oAttributeDict with GetAttribDict, and gathers files per entry with GetRelatedFiles. It then
 * tests each file against each attribute with DoesFileMatch and raises OnSearch for each match,
 * then OnSearchStopped. Rows naming the same attribute are OR'ed; different attributes are AND'ed.
 * Initialize must get a non-null product library before searching, and errors go to
 * ExceptionHandler.HandleException rather than reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Infragistics.Win.UltraWinTree;

using ESRI.Production.Framework;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using System.Text.RegularExpressions;

using ESRI.PLTS.Framework.Lib;

namespace ESRI.PLTS.Framework.Dialogs
{
    /// <summary>
    /// The GUID attribute gives the class a fixed identity for COM interop.
    /// </summary>
    [GuidAttribute("CFD6D975-3001-30D6-AC0A-4272BB12FA59")]
    public class PNFileSearchForm : BasePropertyPageForm
    {
        /// <summary>
        /// Signature of the per-match event; the args carry the matching file and the PCat entry it
        /// was found under.
        /// </summary>
        public delegate void PNFileSearchEventHandler(object sender, PNFileSearchEventArgs e);

        /// <summary>
        /// Backing fields for the three events, which use explicit add/remove accessors. Each is
        /// null-checked before it is raised, so having no subscribers is allowed.
        /// </summary>
        private EventHandler m_oOnSearchStartEvent;
        private PNFileSearchEventHandler m_oOnSearchEvent;
        private EventHandler m_oOnSearchStopEvent;

        /// <summary>
        /// Raised once per Search click, before the criteria are read from the grid.
        /// </summary>
        public event EventHandler OnSearchStarted
        {
            add { m_oOnSearchStartEvent += value; }
            remove { m_oOnSearchStartEvent -= value; }
        }

        /// <summary>
        /// Raised once for each file that passes every criterion, in the order entries and files
        /// are visited.
        /// </summary>
        public event PNFileSearchEventHandler OnSearch
        {
            add { m_oOnSearchEvent += value; }
            remove { m_oOnSearchEvent -= value; }
        }

        /// <summary>
        /// Raised after all entries are processed. If the search throws, control jumps to the click
        /// handler's catch block, so this event is not raised for that search.
        /// </summary>
        public event EventHandler OnSearchStopped
        {
            add { m_oOnSearchStopEvent += value; }
            remove { m_oOnSearchStopEvent -= value; }
        }
        
        /// <summary>
        /// Entry whose files are searched. Initialize sets it, and a selection in the tree combo
        /// replaces it. While it is null, the search finds nothing.
        /// </summary>
        private IPCatEntry m_ipPCatEntry = null;
        /// <summary>
        /// Used to initialise the tree combo and, in recursive searches, to look up the
        /// PCatEnvironment component.
        /// </summary>
        private IProductLibrary m_ipProductLibrary = null;
        
        /// <summary>
        /// Attribute names offered in every field combo, sorted once in SetupAttribList.
        /// </summary>
        private List<string> m_oAttributeList = null;
        /// <summary>
        /// Criteria rebuilt on every search. Each key is a row's field text, and its list holds the
        /// value text of every row with that field.
        /// </summary>
        private Dictionary<string, List<string>> m_oAttributeDict = null;
        /// <summary>
        /// Operators are matched with Contains in list order. The two-character ones come first so
        /// that "&gt;=5KB" resolves to "&gt;=" and not to "&gt;" or "=".
        /// </summary>
        private List<string> m_oRelOperatorsList = null;
        /// <summary>
        /// Maps a size unit to a power of 1024: the byte spellings to 0, KB to 1, MB to 2, GB to 3.
        /// </summary>
        private Dictionary<string, int> m_oFileSizeUnitsDict = null;

        #region Controls

        /// <summary>
        /// Container of designer components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Criteria grid. Each row is one criterion, with an attribute combo in colField and a
        /// value editor in colValue chosen by the attribute.
        /// </summary>
        private System.Windows.Forms.DataGridView m_oDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn colField;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer m_oAttributesSplitContainer;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer m_oOptionsSplitContainer;
        private System.Windows.Forms.GroupBox m_oOptionsGroupBox;
        private PCatBrowserControl m_oPCatTreeCombo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox m_oIncludeSubEntriesCheckBox;
        private System.Windows.Forms.GroupBox m_oAttributesGroupBox;
        private System.Windows.Forms.Button m_oSearchButton;
        private System.Windows.Forms.Button m_oDeleteButton;
        private System.Windows.Forms.Button m_oAddButton;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.SplitContainer splitContainer6;

        #endregion

        #region Public Functions

        /// <summary>
        /// Builds the controls, then the lookup tables used by matching. The criteria dictionary is
        /// created once here and only cleared afterwards. No grid row is added until Initialize
        /// runs.
        /// </summary>
        public PNFileSearchForm()
        {
            try
            {
                InitializeComponent();

                m_oAttributeDict = new Dictionary<string, List<string>>();
                SetupAttribList();
                SetupRelOperatorsList();
                SetupFilesizeDict();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Binds the form to a product library and a starting entry. With a null library nothing
        /// happens: no entry is stored, the tree is not initialised and no criteria row is added.
        /// </summary>
        public void Initialize(IPCatEntry ipPCatEntry, IProductLibrary ipProductLibrary)
        {
            try
            {
                if (ipProductLibrary != null)
                {
                    m_ipProductLibrary = ipProductLibrary;
                    m_ipPCatEntry = ipPCatEntry;

                    //Initialize the PCat Tree
                    m_oPCatTreeCombo.Initialize(m_ipProductLibrary);
                    // Shows the starting entry in the tree combo.
                    m_oPCatTreeCombo.NavigateTo(m_ipPCatEntry, false);

                    // Gives the user one criterion row to start from.
                    AddNewRow();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        #endregion

        #region UI Events

        /// <summary>
        /// Runs a whole search synchronously on the UI thread and reports each result through
        /// OnSearch instead of returning a list.
        /// </summary>
        private void m_oSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_oOnSearchStartEvent != null)
                {
                    EventArgs args = new EventArgs();
                    m_oOnSearchStartEvent(this, args);
                }

                // Must run before matching, because DoesFileMatch reads the criteria from
                // m_oAttributeDict, which this call refills from the grid.
                GetAttribDict();
                // The check box decides whether files of descendant entries are included.
                Dictionary<IPCatEntry, ICKBFileCollection> oDict = 
                    GetRelatedFiles(m_ipPCatEntry, m_oIncludeSubEntriesCheckBox.Checked);

                foreach (IPCatEntry ipPCatEntry in oDict.Keys)
                {
                    ICKBFileCollection ipCkbFileCol = oDict[ipPCatEntry];

                    bool bResult = true;
                    ICKBFile ipCKBFile = null;
                    for (int i = 0; i < ipCkbFileCol.Count; ++i)
                    {
                        ipCKBFile = ipCkbFileCol.Item(i);
                        bResult = true;

                        // Attributes are AND'ed, so the first attribute that fails stops the check
                        // for this file. With no grid rows the dictionary is empty, bResult stays
                        // true, and every file is reported.
                        foreach (KeyValuePair<string, List<string>> oPair in m_oAttributeDict)
                        {
                            if (false == DoesFileMatch(ipCKBFile, oPair))
                            {
                                bResult = false;
                                break;
                            }
                        }

                        if (bResult && m_oOnSearchEvent != null)
                        {
                            PNFileSearchEventArgs oArgs = new PNFileSearchEventArgs(ipCKBFile, ipPCatEntry);
                            m_oOnSearchEvent(this, oArgs);
                        }
                    }
                }

                if (m_oOnSearchStopEvent != null)
                {
                    EventArgs args = new EventArgs();
                    m_oOnSearchStopEvent(this, args);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        private void m_oAddButton_Click(object sender, EventArgs e)
        {
            try
            {
                AddNewRow();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Removes every selected criteria row. The rows are copied to a list first because
        /// removing rows changes SelectedRows while it is being enumerated.
        /// </summary>
        private void m_oDeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<DataGridViewRow> oRows = new List<DataGridViewRow>();
                foreach (DataGridViewRow oRow in m_oDataGridView.SelectedRows)
                {
                    oRows.Add(oRow);
                }

                // Clears the selection before removing, so the rows no longer appear in
                // SelectedRows while they are taken out.
                m_oDataGridView.ClearSelection();
                foreach (DataGridViewRow oRow in oRows)
                {
                    m_oDataGridView.Rows.Remove(oRow);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// When a row's attribute changes, replaces its value cell with an editor suited to that
        /// attribute. The attribute is compared upper-cased, and RowIndex must be at least 0, which
        /// excludes header cells.
        /// </summary>
        private void m_oDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == colField.Index && 0 <= e.RowIndex)
                {
                    string strAttribute = m_oDataGridView[e.ColumnIndex, e.RowIndex].Value.ToString().ToUpper();
                    if (FrameworkDesktop.PNFileSearchAttributeStatus.ToUpper() == strAttribute)
                    {
                        // Status gets a combo of the In and Out labels, defaulting to In.
                        // DoesFileMatch treats any value other than Out as In.
                        DataGridViewComboBoxCell oAttribCell = new DataGridViewComboBoxCell();
                        oAttribCell.Items.Add(FrameworkDesktop.CKBFileStatusIn);
                        oAttribCell.Items.Add(FrameworkDesktop.CKBFileStatusOut);
                        oAttribCell.Value = FrameworkDesktop.CKBFileStatusIn;
                        m_oDataGridView[colValue.Index, e.RowIndex] = oAttribCell;
                    }
                    else if (FrameworkDesktop.PNFileSearchAttributePublished.ToUpper() == strAttribute)
                    {
                        DataGridViewComboBoxCell oAttribCell = new DataGridViewComboBoxCell();
                        // bool.ToString gives "False" and "True". DoesFileMatch compares these
                        // upper-cased with the file's Published flag.
                        oAttribCell.Items.Add(false.ToString());
                        oAttribCell.Items.Add(true.ToString());
                        oAttribCell.Value = false.ToString();
                        m_oDataGridView[colValue.Index, e.RowIndex] = oAttribCell;
                    }
                    else if(FrameworkDesktop.PNFileSearchAttributeCreationDate.ToUpper() == strAttribute ||
                        FrameworkDesktop.PNFileSearchAttributeLastModified .ToUpper() == strAttribute)
                    {
                        // Both date attributes get a date editor preset to the current time, as
                        // text. DoesDateMatch later parses that text back and compares only the
                        // day.
                        PLTS.Framework.Controls.DateTimeCell oAttribCell = new ESRI.PLTS.Framework.Controls.DateTimeCell();
                        oAttribCell.Value = DateTime.Now.ToString();
                        m_oDataGridView[colValue.Index, e.RowIndex] = oAttribCell;
                    }
                    else
                    {
                        // Other attributes get an empty text cell. If it is left empty,
                        // GetAttribDict reads its null value as "*".
                        DataGridViewTextBoxCell oAttribCell = new DataGridViewTextBoxCell();
                        m_oDataGridView[colValue.Index, e.RowIndex] = oAttribCell;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Delete is enabled only while at least one row is selected.
        /// </summary>
        private void m_oDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                m_oDeleteButton.Enabled = (0 < m_oDataGridView.SelectedRows.Count);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Takes the first newly selected tree node's Entry as the search root. An empty selection
        /// or a null first node leaves the previous entry in place.
        /// </summary>
        private void m_oPCatTreeCombo_AfterSelect(object sender, SelectEventArgs e)
        {
            try
            {
                if (0 < e.NewSelections.Count && null != e.NewSelections[0])
                {
                    m_ipPCatEntry = (e.NewSelections[0] as BasePCatTreeNode).Entry;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Order matters: DoesFilesizeMatch takes the first operator the query contains, so "&gt;="
        /// and "&lt;=" must be tested before "&gt;", "&lt;" and "=".
        /// </summary>
        private void SetupRelOperatorsList()
        {
            try
            {
                m_oRelOperatorsList = new List<string>();
                m_oRelOperatorsList.Add(">=");
                m_oRelOperatorsList.Add("<=");
                m_oRelOperatorsList.Add(">");
                m_oRelOperatorsList.Add("<");
                m_oRelOperatorsList.Add("=");
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// The three byte spellings all map to power 0, so a query containing "BYTES" gives the
        /// same scale whichever of them is found first.
        /// </summary>
        private void SetupFilesizeDict()
        {
            try
            {
                m_oFileSizeUnitsDict = new Dictionary<string, int>();
                m_oFileSizeUnitsDict.Add("BYTE", 0);
                m_oFileSizeUnitsDict.Add("BYTES", 0);
                m_oFileSizeUnitsDict.Add("BYTE(S)", 0);
                m_oFileSizeUnitsDict.Add("KB", 1);
                m_oFileSizeUnitsDict.Add("MB", 2);
                m_oFileSizeUnitsDict.Add("GB", 3);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// The list is sorted, so the default attribute a new row gets from AddNewRow is the
        /// alphabetically first name.
        /// </summary>
        private void SetupAttribList()
        {
            try
            {
                m_oAttributeList = new List<string>();
                m_oAttributeList.Add(FrameworkDesktop.PNFileSearchAttributeName);
                m_oAttributeList.Add(FrameworkDesktop.PNFileSearchAttributeAlias);
                m_oAttributeList.Add(FrameworkDesktop.PNFileSearchAttributeDescription);
                m_oAttributeList.Add(FrameworkDesktop.PNFileSearchAttributeFileType);
                m_oAttributeList.Add(FrameworkDesktop.PNFileSearchAttributeStatus);
                m_oAttributeList.Add(FrameworkDesktop.PNFileSearchAttributeCheckoutLocation);
                m_oAttributeList.Add(FrameworkDesktop.PNFileSearchAttributeWorkstation);
                m_oAttributeList.Add(FrameworkDesktop.PNFileSearchAttributeFileSize);
                m_oAttributeList.Add(FrameworkDesktop.PNFileSearchAttributeLastModified);
                m_oAttributeList.Add(FrameworkDesktop.PNFileSearchAttributeEditor);
                m_oAttributeList.Add(FrameworkDesktop.PNFileSearchAttributeCreationDate);
                m_oAttributeList.Add(FrameworkDesktop.PNFileSearchAttributeCreator);
                m_oAttributeList.Add(FrameworkDesktop.PNFileSearchAttributePublished);
                m_oAttributeList.Sort();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Creates a fresh combo cell holding all attribute names, so each row owns its own cell
        /// and item list.
        /// </summary>
        private DataGridViewComboBoxCell GetAttribCell()
        {
            DataGridViewComboBoxCell oCell = new DataGridViewComboBoxCell();
            try
            {
                try
                {
                    foreach (string strAttrib in m_oAttributeList)
                    {
                        oCell.Items.Add(strAttrib);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            return oCell;
        }

        /// <summary>
        /// Adds a row whose field cell is an attribute combo, preset to the first attribute.
        /// </summary>
        private void AddNewRow()
        {
            try
            {
                DataGridViewComboBoxCell oCombo = GetAttribCell();
                int iIndex = m_oDataGridView.Rows.Add();
                m_oDataGridView[colField.Index, iIndex] = oCombo;

                // The value is set only after the cell is placed in the grid. Setting it there
                // raises CellValueChanged, which installs the matching value editor for the row.
                oCombo.Value = oCombo.Items[0];
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Rebuilds m_oAttributeDict from the grid, grouping rows by their exact field text. For
        /// example, rows Name=a* and Name=b* give {"Name": ["a*", "b*"]}, which DoesFileMatch ORs.
        /// </summary>
        private void GetAttribDict()
        {
            try
            {
                m_oAttributeDict.Clear();
                foreach(DataGridViewRow oRow in m_oDataGridView.Rows)
                {
                    string strAttrib = oRow.Cells[colField.Index].Value.ToString();
                    if (false == m_oAttributeDict.ContainsKey(strAttrib))
                    {
                        m_oAttributeDict[strAttrib] = new List<string>();
                    }

                    List<string> oValueList = m_oAttributeDict[strAttrib];
                    object ipValue = oRow.Cells[colValue.Index].Value;
                    // An unset value becomes "*". As a pattern this matches any non-empty string
                    // but not an empty one.
                    string strValue = (null == ipValue) ? "*" : ipValue.ToString();
                    oValueList.Add(strValue);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Returns a map from entry to a new collection holding that entry's related files. A null
        /// entry gives an empty map. If an exception is caught partway, the entries gathered so far
        /// are returned.
        /// </summary>
        private Dictionary<IPCatEntry, ICKBFileCollection> GetRelatedFiles(IPCatEntry ipPCatEntry, bool bRecursive)
        {
            Dictionary<IPCatEntry, ICKBFileCollection> oDict = new Dictionary<IPCatEntry, ICKBFileCollection>();

            try
            {
                if (null != ipPCatEntry)
                {
                    ICKBFileCollection ipInputCollection = new CKBFileCollectionClass();
                    ipInputCollection = AddFiles(ipInputCollection, ipPCatEntry.RelatedFiles);

                    if (bRecursive)
                    {
                        pcatEntryLevel iLevelType = ipPCatEntry.PCatID.EntryLevel;
                        // Level 6 is treated as the deepest level, so recursion stops there. For
                        // example, an entry at level 3 asks for its level-4 descendants, and each
                        // of those recurses to levels 5 and 6.
                        if (pcatEntryLevel.pcatEntryLevel6 != iLevelType)
                        {
                            int iDescendantLevelType = ((int)iLevelType) + 1;
                            pcatEntryLevel ipDescendantLevelType = 
                                (pcatEntryLevel)iDescendantLevelType;

                            // Descendants come from the PCatEnvironment component found by name in
                            // the product library, so recursive searches need Initialize to have
                            // stored a library.
                            IPCatEnvironment ipPCatEnvironment = 
                                m_ipProductLibrary.FindComponentByName("PCatEnvironment") 
                                as IPCatEnvironment;
                            IPCatEntryCollection ipPCatEntryCollection = 
                                ipPCatEnvironment.GetDescendants(ipDescendantLevelType, ipPCatEntry);
                            IPCatEntry ipPCatEntryLocal = null;

                            for (int i = 0; i < ipPCatEntryCollection.Count; ++i)
                            {
                                ipPCatEntryLocal = ipPCatEntryCollection.Entry(i);
                                Dictionary<IPCatEntry, ICKBFileCollection> oLocalDict = 
                                    GetRelatedFiles(ipPCatEntryLocal, bRecursive);

                                foreach (IPCatEntry ipKey in oLocalDict.Keys)
                                {
                                    // Keeps the first collection found for an entry, so an entry
                                    // reached twice is not overwritten.
                                    if (false == oDict.ContainsKey(ipKey))
                                    {
                                        oDict[ipKey] = oLocalDict[ipKey];
                                    }
                                }
                            }
                        }
                    }
                    // The root entry is added after its descendants, always with its own files.
                    oDict[ipPCatEntry] = ipInputCollection;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            return oDict;
        }

        /// <summary>
        /// Appends every file of the second collection to the first and returns the first, the same
        /// object that was passed in. A null second collection leaves the first unchanged.
        /// </summary>
        private ICKBFileCollection AddFiles(ICKBFileCollection ipInputCollection, ICKBFileCollection ipAddCollection)
        {
            ICKBFileCollection ipRetVal = ipInputCollection;

            try
            {
                if (null != ipAddCollection)
                {
                    ICKBFile ipFile = null;
                    for (int i = 0; i < ipAddCollection.Count; ++i)
                    {
                        ipFile = ipAddCollection.Item(i);
                        ipRetVal.Add(ipFile);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            return ipRetVal;
        }

        /// <summary>
        /// Tests one attribute against a file: true when any of the attribute's values matches
        /// (OR), stopping at the first match. A null file, a null or empty value list, or an
        /// attribute name not handled below gives false.
        /// </summary>
        private bool DoesFileMatch(ICKBFile ipFile, KeyValuePair<string, List<string>> oKVPair)
        {
            bool bRetVal = false;

            try
            {
                if (null != ipFile)
                {
                    List<string> oValueList = oKVPair.Value;
                    if (null != oValueList)
                    {
                        foreach (string strValue in oValueList)
                        {
                            if (oKVPair.Key.ToUpper() ==
                                FrameworkDesktop.PNFileSearchAttributeName.ToUpper())
                            {
                                bRetVal = DoesStringMatchPattern(ipFile.Name, strValue);
                            }
                            else if (oKVPair.Key.ToUpper() ==
                                FrameworkDesktop.PNFileSearchAttributeAlias.ToUpper())
                            {
                                bRetVal = DoesStringMatchPattern(ipFile.Alias, strValue);
                            }
                            else if (oKVPair.Key.ToUpper() ==
                                FrameworkDesktop.PNFileSearchAttributeDescription.ToUpper())
                            {
                                bRetVal = DoesStringMatchPattern(ipFile.Description, strValue);
                            }
                            else if (oKVPair.Key.ToUpper() ==
                               FrameworkDesktop.PNFileSearchAttributeFileType.ToUpper())
                            {
                                // GetExtension includes the leading dot. If it differs, ignoring
                                // case, from FileType, the pattern is tried on the extension;
                                // otherwise it is tried on FileType. For "map.mxd" the extension
                                // is ".mxd", which the pattern "mxd" matches by substring.
                                string strExtension = System.IO.Path.GetExtension(ipFile.DisplayName);
                                if (strExtension.ToUpper() != ipFile.FileType.ToUpper())
                                {
                                    bRetVal = DoesStringMatchPattern(strExtension, strValue);
                                }
                                else
                                {
                                    bRetVal = DoesStringMatchPattern(ipFile.FileType, strValue);
                                }
                            }
                            else if (oKVPair.Key.ToUpper() ==
                                FrameworkDesktop.PNFileSearchAttributeStatus.ToUpper())
                            {
                                // Only the Out label selects the checked-out status; every other
                                // value, "*" included, means checked in.
                                ckbFileStatus iFileStatus = ipFile.Status;
                                ckbFileStatus iStatus = ckbFileStatus.ckbFileStatusIn;
                                if (strValue.ToUpper() == FrameworkDesktop.CKBFileStatusOut.ToUpper())
                                {
                                    iStatus = ckbFileStatus.ckbFileStatusOut;
                                }
                                bRetVal = (iFileStatus == iStatus);
                            }
                            else if (oKVPair.Key.ToUpper() ==
                                FrameworkDesktop.PNFileSearchAttributeCheckoutLocation.ToUpper())
                            {
                                bRetVal = DoesStringMatchPattern(ipFile.CheckoutLocation, strValue);
                            }
                            else if (oKVPair.Key.ToUpper() ==
                                FrameworkDesktop.PNFileSearchAttributeWorkstation.ToUpper())
                            {
                                bRetVal = DoesStringMatchPattern(ipFile.Workstation, strValue);
                            }
                            else if (oKVPair.Key.ToUpper() ==
                                FrameworkDesktop.PNFileSearchAttributeFileSize.ToUpper())
                            {
                                // Size comes from the current version. A file without one never
                                // matches a size criterion.
                                if (null != ipFile.CurrentVersion)
                                {
                                    bRetVal = DoesFilesizeMatch(strValue, ipFile.CurrentVersion.FileSize);
                                }
                            }
                            else if (oKVPair.Key.ToUpper() ==
                                FrameworkDesktop.PNFileSearchAttributeLastModified.ToUpper())
                            {
                                // Dates match on the calendar day only; see DoesDateMatch.
                                bRetVal = DoesDateMatch(strValue, ipFile.LastMod);
                            }
                            else if (oKVPair.Key.ToUpper() ==
                                FrameworkDesktop.PNFileSearchAttributeEditor.ToUpper())
                            {
                                bRetVal = DoesStringMatchPattern(ipFile.Editor, strValue);
                            }
                            else if (oKVPair.Key.ToUpper() ==
                         FrameworkDesktop.PNFileSearchAttributeCreationDate.ToUpper())
                            {
                                bRetVal = DoesDateMatch(strValue, ipFile.CreationDate);
                            }
                            else if (oKVPair.Key.ToUpper() ==
                                FrameworkDesktop.PNFileSearchAttributeCreator.ToUpper())
                            {
                                bRetVal = DoesStringMatchPattern(ipFile.Creator, strValue);
                            }
                            else if (oKVPair.Key.ToUpper() ==
                                FrameworkDesktop.PNFileSearchAttributePublished.ToUpper())
                            {
                                // Needs a current version, and compares the value text with the
                                // Published flag's text, ignoring case.
                                bRetVal = (null != ipFile.CurrentVersion && strValue.ToUpper() ==
                                    ipFile.CurrentVersion.Published.ToString().ToUpper());
                            }

                            if (bRetVal)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            return bRetVal;
        }

        /// <summary>
        /// Parses a size query made of an operator, a number and a unit, and compares it with
        /// iFileSize bytes. A query with no unit, no operator or no parsable number gives false.
        /// </summary>
        private bool DoesFilesizeMatch(string strQuery, int iFileSize)
        {
            bool bRetVal = false;

            try
            {
                if (null != strQuery && 0 < strQuery.Length)
                {
                    //Filter the specified string
                    strQuery = strQuery.Replace(" ", "");
                    strQuery = strQuery.ToUpper();

                    //Find units specified
                    string strUnits = "";
                    foreach (string strKey in m_oFileSizeUnitsDict.Keys)
                    {
                        if (strQuery.Contains(strKey))
                        {
                            strUnits = strKey;
                            break;
                        }
                    }

                    if (0 < strUnits.Length)
                    {
                        //Find RelationalOperator
                        string strRelOperator = "";
                        foreach (string strTemp in m_oRelOperatorsList)
                        {
                            if (strQuery.Contains(strTemp))
                            {
                                strRelOperator = strTemp;
                                break;
                            }
                        }

                        if (0 < strRelOperator.Length)
                        {
                            //Find value
                            Match oMatch = Regex.Match(strQuery, @"[0-9.]+");
                            if (oMatch.Success)
                            {
                                double dValue = 0;
                                if (double.TryParse(oMatch.Value, out dValue))
                                {
                                    // The file size is rounded to two decimals of the query's unit
                                    // before comparing, so "=" works at that precision. For
                                    // example, with ">1.5MB" the limit is 1.5×1048576 = 1572864. A
                                    // 2000000-byte file becomes 1.91 MB, which is 2002780.16
                                    // bytes, so it matches.
                                    int iPow = m_oFileSizeUnitsDict[strUnits];
                                    dValue *= Math.Pow(1024, iPow);
                                    double dFileSize = Math.Round(iFileSize / Math.Pow(1024, iPow), 2, MidpointRounding.AwayFromZero) *
                                        Math.Pow(1024, iPow);

                                    switch (strRelOperator)
                                    {
                                        case ">=":
                                            bRetVal = (dFileSize >= dValue);
                                            break;
                                        case "<=":
                                            bRetVal = (dFileSize <= dValue);
                                            break;
                                        case ">":
                                            bRetVal = (dFileSize > dValue);
                                            break;
                                        case "<":
                                            bRetVal = (dFileSize < dValue);
                                            break;
                                        case "=":
                                            bRetVal = (dFileSize == dValue);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            return bRetVal;
        }

        /// <summary>
        /// True when both strings are non-empty, both parse with DateTime.TryParse under the
        /// current culture, and they fall on the same date. Two times on the same day but at
        /// different hours therefore match.
        /// </summary>
        private bool DoesDateMatch(string strValue, string p)
        {
            bool bRetVal = false;

            try
            {
                if (null != strValue && 0 < strValue.Length &&
                    null != p && 0 < p.Length)
                {
                    DateTime oValue = DateTime.Now;
                    DateTime oP = DateTime.Now;

                    if (DateTime.TryParse(strValue, out oValue) && DateTime.TryParse(p, out oP))
                    {
                        bRetVal = (0 == oValue.Date.CompareTo(oP.Date));
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            return bRetVal;
        }

        /// <summary>
        /// True only when strValue parses as a 32-bit integer equal to p. Empty or unparsable text
        /// gives false.
        /// </summary>
        private bool DoesIntegerMatch(string strValue, int p)
        {
            bool bRetVal = false;

            try
            {
                if (null != strValue && 0 < strValue.Length)
                {
                    Int32 iValue = 0;
                    if (Int32.TryParse(strValue, out iValue))
                    {
                        bRetVal = (iValue == p);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            return bRetVal;
        }

        /// <summary>
        /// Matches a value against a pattern. A non-empty value or pattern is required, or the
        /// result is false.
        /// </summary>
        private bool DoesStringMatchPattern(string strValue, string strPattern)
        {
            bool bRetVal = false;

            try
            {
                if (null != strPattern && null != strValue &&
                    0 < strPattern.Length && 0 < strValue.Length)
                {
                    // A plain substring hit is case-sensitive and is tried first. Only if it fails
                    // is the pattern tried as a wildcard regex.
                    if (false == (bRetVal = strValue.Contains(strPattern)))
                    {
                        // "*" becomes ".*" and "?" becomes exactly one character. Backslashes are
                        // removed from both strings. Other regex characters keep their regex
                        // meaning.
                        strPattern = strPattern.Replace("*", ".*");
                        strPattern = strPattern.Replace("?", @".{1}");
                        string strFiltered = strValue.Replace("\\", "");
                        strPattern = strPattern.Replace("\\", "");
                        // The regex ignores case and is not anchored, so it may match anywhere:
                        // "r?ad" matches "Road_Map". An invalid pattern throws, is caught, and
                        // leaves the result false.
                        bRetVal = Regex.IsMatch(strFiltered, strPattern, RegexOptions.IgnoreCase);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            return bRetVal;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer components, then lets the base form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the nested split-container layout, applies localized resources, and wires the
        /// tree selection, grid and button events. The grid blocks user-added and user-deleted
        /// rows, so rows change only through the Add and Delete buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PNFileSearchForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.m_oOptionsSplitContainer = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.m_oOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.m_oPCatTreeCombo = new PCatBrowserControl();
            this.m_oIncludeSubEntriesCheckBox = new System.Windows.Forms.CheckBox();
            this.m_oAttributesSplitContainer = new System.Windows.Forms.SplitContainer();
            this.m_oAttributesGroupBox = new System.Windows.Forms.GroupBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.m_oDataGridView = new System.Windows.Forms.DataGridView();
            this.colField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_oDeleteButton = new System.Windows.Forms.Button();
            this.m_oAddButton = new System.Windows.Forms.Button();
            this.m_oSearchButton = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.m_oOptionsSplitContainer.Panel1.SuspendLayout();
            this.m_oOptionsSplitContainer.Panel2.SuspendLayout();
            this.m_oOptionsSplitContainer.SuspendLayout();
            this.m_oOptionsGroupBox.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.m_oAttributesSplitContainer.Panel1.SuspendLayout();
            this.m_oAttributesSplitContainer.Panel2.SuspendLayout();
            this.m_oAttributesSplitContainer.SuspendLayout();
            this.m_oAttributesGroupBox.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oDataGridView)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_oOptionsSplitContainer
            // 
            resources.ApplyResources(this.m_oOptionsSplitContainer, "m_oOptionsSplitContainer");
            this.m_oOptionsSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.m_oOptionsSplitContainer.Name = "m_oOptionsSplitContainer";
            this.m_oOptionsSplitContainer.Panel1.Controls.Add(this.label1);
            this.m_oOptionsSplitContainer.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.m_oOptionsSplitContainer.Panel2.Controls.Add(this.m_oOptionsGroupBox);
            resources.ApplyResources(this.m_oOptionsSplitContainer.Panel2, "m_oOptionsSplitContainer.Panel2");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // m_oOptionsGroupBox
            // 
            this.m_oOptionsGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_oOptionsGroupBox.Controls.Add(this.splitContainer4);
            resources.ApplyResources(this.m_oOptionsGroupBox, "m_oOptionsGroupBox");
            this.m_oOptionsGroupBox.Name = "m_oOptionsGroupBox";
            this.m_oOptionsGroupBox.TabStop = false;
            // 
            // splitContainer4
            // 
            resources.ApplyResources(this.splitContainer4, "splitContainer4");
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.label2);
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer6);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // splitContainer6
            // 
            resources.ApplyResources(this.splitContainer6, "splitContainer6");
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Panel1.Controls.Add(this.m_oPCatTreeCombo);
            resources.ApplyResources(this.splitContainer6.Panel1, "splitContainer6.Panel1");
            this.splitContainer6.Panel2.Controls.Add(this.m_oIncludeSubEntriesCheckBox);
            // 
            // m_oPCatTreeCombo
            // 
            this.m_oPCatTreeCombo.AutoCheck = false;
            this.m_oPCatTreeCombo.AutoExpand = false;
            resources.ApplyResources(this.m_oPCatTreeCombo, "m_oPCatTreeCombo");
            this.m_oPCatTreeCombo.MaximumSize = new System.Drawing.Size(5000, 22);
            this.m_oPCatTreeCombo.MinimumSize = new System.Drawing.Size(176, 22);
            this.m_oPCatTreeCombo.Name = "m_oPCatTreeCombo";
            this.m_oPCatTreeCombo.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.m_oPCatTreeCombo_AfterSelect);
            // 
            // m_oIncludeSubEntriesCheckBox
            // 
            resources.ApplyResources(this.m_oIncludeSubEntriesCheckBox, "m_oIncludeSubEntriesCheckBox");
            this.m_oIncludeSubEntriesCheckBox.Name = "m_oIncludeSubEntriesCheckBox";
            this.m_oIncludeSubEntriesCheckBox.UseVisualStyleBackColor = true;
            // 
            // m_oAttributesSplitContainer
            // 
            resources.ApplyResources(this.m_oAttributesSplitContainer, "m_oAttributesSplitContainer");
            this.m_oAttributesSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.m_oAttributesSplitContainer.Name = "m_oAttributesSplitContainer";
            this.m_oAttributesSplitContainer.Panel1.Controls.Add(this.m_oAttributesGroupBox);
            resources.ApplyResources(this.m_oAttributesSplitContainer.Panel1, "m_oAttributesSplitContainer.Panel1");
            this.m_oAttributesSplitContainer.Panel2.Controls.Add(this.m_oSearchButton);
            resources.ApplyResources(this.m_oAttributesSplitContainer.Panel2, "m_oAttributesSplitContainer.Panel2");
            // 
            // m_oAttributesGroupBox
            // 
            this.m_oAttributesGroupBox.Controls.Add(this.splitContainer3);
            resources.ApplyResources(this.m_oAttributesGroupBox, "m_oAttributesGroupBox");
            this.m_oAttributesGroupBox.Name = "m_oAttributesGroupBox";
            this.m_oAttributesGroupBox.TabStop = false;
            // 
            // splitContainer3
            // 
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.m_oDataGridView);
            resources.ApplyResources(this.splitContainer3.Panel1, "splitContainer3.Panel1");
            this.splitContainer3.Panel2.Controls.Add(this.m_oDeleteButton);
            this.splitContainer3.Panel2.Controls.Add(this.m_oAddButton);
            resources.ApplyResources(this.splitContainer3.Panel2, "splitContainer3.Panel2");
            // 
            // m_oDataGridView
            // 
            this.m_oDataGridView.AllowUserToAddRows = false;
            this.m_oDataGridView.AllowUserToDeleteRows = false;
            this.m_oDataGridView.AllowUserToOrderColumns = true;
            this.m_oDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_oDataGridView.ColumnHeadersVisible = false;
            this.m_oDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colField,
            this.colValue});
            resources.ApplyResources(this.m_oDataGridView, "m_oDataGridView");
            this.m_oDataGridView.Name = "m_oDataGridView";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_oDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.m_oDataGridView.RowTemplate.Height = 18;
            this.m_oDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_oDataGridView_CellValueChanged);
            this.m_oDataGridView.SelectionChanged += new System.EventHandler(this.m_oDataGridView_SelectionChanged);
            // 
            // colField
            // 
            resources.ApplyResources(this.colField, "colField");
            this.colField.Name = "colField";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.Name = "colValue";
            // 
            // m_oDeleteButton
            // 
            resources.ApplyResources(this.m_oDeleteButton, "m_oDeleteButton");
            this.m_oDeleteButton.Name = "m_oDeleteButton";
            this.m_oDeleteButton.UseVisualStyleBackColor = true;
            this.m_oDeleteButton.Click += new System.EventHandler(this.m_oDeleteButton_Click);
            // 
            // m_oAddButton
            // 
            resources.ApplyResources(this.m_oAddButton, "m_oAddButton");
            this.m_oAddButton.Name = "m_oAddButton";
            this.m_oAddButton.UseVisualStyleBackColor = true;
            this.m_oAddButton.Click += new System.EventHandler(this.m_oAddButton_Click);
            // 
            // m_oSearchButton
            // 
            resources.ApplyResources(this.m_oSearchButton, "m_oSearchButton");
            this.m_oSearchButton.Name = "m_oSearchButton";
            this.m_oSearchButton.UseVisualStyleBackColor = true;
            this.m_oSearchButton.Click += new System.EventHandler(this.m_oSearchButton_Click);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.m_oOptionsSplitContainer);
            this.splitContainer1.Panel2.Controls.Add(this.m_oAttributesSplitContainer);
            // 
            // PNFileSearchForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PNFileSearchForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.m_oOptionsSplitContainer.Panel1.ResumeLayout(false);
            this.m_oOptionsSplitContainer.Panel1.PerformLayout();
            this.m_oOptionsSplitContainer.Panel2.ResumeLayout(false);
            this.m_oOptionsSplitContainer.ResumeLayout(false);
            this.m_oOptionsGroupBox.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.Panel2.PerformLayout();
            this.splitContainer6.ResumeLayout(false);
            this.m_oAttributesSplitContainer.Panel1.ResumeLayout(false);
            this.m_oAttributesSplitContainer.Panel2.ResumeLayout(false);
            this.m_oAttributesSplitContainer.ResumeLayout(false);
            this.m_oAttributesGroupBox.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_oDataGridView)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
