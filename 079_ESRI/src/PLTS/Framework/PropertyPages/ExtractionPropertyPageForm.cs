/*
 * Backs a property page that lists the extraction queries of a product catalog entry in a grid,
 * one row per query, with a dataset column, a condition column (And, Or, Override) and an SQL
 * column whose button opens a statement editor. Initialize reads the product environment, entry,
 * wrapper and query-properties object from the passed set, works out which dataset relationships
 * apply, builds a template table combo and loads the stored queries into rows. Grid rows stay
 * index-aligned with m_oExtractionQueryList and m_bExtractionQueryDirtyList, and the table combo's
 * items with m_oPcvDsList, so every insert or removal must touch the parallel lists together.
 * Apply saves the environment and hands over the query list; if the window handle is destroyed
 * without Apply, the query manager's Cancel is called.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Specialized;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.Production.Framework;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.PLTS.Framework.CDB.PN;
using ESRI.ArcGIS.ADF.CATIDs;
using System.ComponentModel;

namespace ESRI.PLTS.Framework.PropertyPages
{
	[Guid("2F26F6AF-5F4F-4681-AE0C-B33E58AD85B9")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]

    public partial class ExtractionPropertyPageForm : BasePNPropertyPageForm
	{

		#region Member Variables
        /// <summary>
        /// Relationships of the entry class's default class version whose dataset is in the class's
        /// default data model version, or that have no dataset; filled by SetupPcvDsList and used
        /// to filter both loaded queries and exclusions.
        /// </summary>
        private List<IPCatClassVersionDatasetRelationship> m_oApplicableRelationships;
        /// <summary>
        /// Every other component (PCatEnvironment, PNEnvironment) is looked up by name through this
        /// environment, so almost every method needs it set.
        /// </summary>
        private IProductEnvironment m_ipProductEnvironment;
        private IPCatEntry m_ipPCatEntry;
        /// <summary>
        /// GetExtractionQueryManager returns this when it is set; otherwise that method asks the PN
        /// environment for the manager.
        /// </summary>
        private IPNExtractionQueryManager m_ipPNExtractionQueryManager;
        /// <summary>
        /// Set by Apply; OnHandleDestroyed calls the query manager's Cancel only while this is
        /// still false.
        /// </summary>
        private Boolean m_bApplyCalled;
        /// <summary>
        /// Template table combo built once by GetTablesList; AddRecord gives each row a clone, so
        /// every row offers the same items in the same order.
        /// </summary>
        private DataGridViewComboBoxCell m_oTablesDgvCbCell;
        /// <summary>
        /// Parallel to the template combo's items: entry k is the relationship for item k, and
        /// entry 0 is null for the All tables item. EditControl_ButtonClick turns a chosen table
        /// name into a relationship through this alignment.
        /// </summary>
        private List<IPCatClassVersionDatasetRelationship> m_oPcvDsList;
        private QueryBuilderDialog m_oQueryBuilderDialog;
        /// <summary>
        /// Hit test of the last mouse-down in the grid; RemoveRecord deletes the row it names,
        /// which is the row right-clicked to open the menu.
        /// </summary>
        private DataGridView.HitTestInfo m_oHitTestInfo;
        /// <summary>
        /// One query per grid row, in row order; m_bExtractionQueryDirtyList holds the matching
        /// flags at the same indexes.
        /// </summary>
        private List<IPNExtractionQuery> m_oExtractionQueryList;
        /// <summary>
        /// True when a row's table or condition changed since the row was last copied into its
        /// query; EditControl_ButtonClick does that copy and clears the flag.
        /// </summary>
        private List<Boolean> m_bExtractionQueryDirtyList;
        /// <summary>
        /// Class identity AddRecord uses to find the class when no catalog entry was passed;
        /// Initialize takes it from the parent of a wrapper.
        /// </summary>
        private IPCatID m_ipPCatID;
        /// <summary>
        /// Receives the query list each time Apply runs.
        /// </summary>
        private IPNExtractionQueryProperties m_oPNExtractionQueryProperties;
        /// <summary>
        /// Cell value captured on a non-right mouse-down; Apply compares the committed value to it
        /// to decide whether to run the change handler by hand.
        /// </summary>
        object m_oCurrentCellValue;
		#endregion

		#region Constructors & Finalizers
		public ExtractionPropertyPageForm()
		{
            try
            {
                InitializeComponent();

                m_bApplyCalled = false;

                m_oExtractionQueryList = new List<IPNExtractionQuery>();
                m_bExtractionQueryDirtyList = new List<bool>();
                m_oPcvDsList = new List<IPCatClassVersionDatasetRelationship>();
                m_oApplicableRelationships = new List<IPCatClassVersionDatasetRelationship>();

                m_oQueryBuilderDialog = new ESRI.Production.Engine.QueryBuilderDialog();

                // The separator and the Override, And and Or items start removed, so the menu
                // first opens with only Add and Remove; MouseDown puts them back when an already
                // selected row is right-clicked.
                ConstructBasicMenu();

                // not implemented
                m_oContextMenuStrip.Items.Remove(m_oVerifyTSSep);
                m_oContextMenuStrip.Items.Remove(m_oVerifyTSItem);

            }
            catch (System.Exception ex)
            {
                // Failures go to the shared exception handler under this type's namespace and are
                // not rethrown; every method below follows the same pattern, so a failing step
                // leaves the page as far as it got.
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }
		#endregion

		#region Member Methods
        #region public
        /// <summary>
        /// Reads the selection set passed by the host, storing each recognised object, then builds
        /// the grid once for the entry found; a null set leaves the grid untouched.
        /// </summary>
        public override void Initialize(ISet ipObjects)
        {
            try
            {
                // product environment probably not selected on tree, but we _have_ to have it, so try to get it here.
                if (null == m_ipProductEnvironment)
                {
                    // Any product environment found in the set below replaces this one.
                    m_ipProductEnvironment = CDBDesktopUtilities.GetProductLibrary();
                }
                if (null != ipObjects)
                {
                    Object ipObject = null;
                    // Reset rewinds the set so Next starts from its first object; the loop stops
                    // at the first null Next returns.
                    ipObjects.Reset();

                    while ((ipObject = ipObjects.Next()) != null)
                    {
                        if (ipObject is IProductEnvironment)
                        {
                            m_ipProductEnvironment = ipObject as IProductEnvironment;
                        }
                        else if (ipObject is IPCatEntry)
                        {
                            m_ipPCatEntry = ipObject as IPCatEntry;
                            // SetupPcvDsList uses m_ipProductEnvironment at this moment, so when
                            // the environment appears later in the set than the entry, the
                            // product-library fallback above is the one used.
                            SetupPcvDsList();
                        }
                        else if (ipObject is ICDBWrapper)
                        {
                            m_ipCDBWrapper = ipObject as ICDBWrapper;

                            if (ipObject is IPCatSeriesWrapper)
                            {
                                // Each wrapper kind keeps the PCatID of its parent one level up: a
                                // series gives its class, a product its series, an instance its
                                // product and an AOI its instance. AddRecord builds a
                                // SolutionName::ClassName path from this ID.
                                m_ipPCatID = (ipObject as IPCatSeriesWrapper).ParentClass.PCatID;
                            }
                            else if (ipObject is IPCatProductWrapper)
                            {
                                m_ipPCatID = (ipObject as IPCatProductWrapper).ParentSeries.PCatID;
                            }
                            else if (ipObject is IPCatInstanceWrapper)
                            {
                                m_ipPCatID = (ipObject as IPCatInstanceWrapper).ParentProduct.PCatID;
                            }
                            else if (ipObject is IPCatAOIWrapper)
                            {
                                m_ipPCatID = (ipObject as IPCatAOIWrapper).ParentInstance.PCatID;
                            }
                        }
                        // A separate if rather than else-if, so an object that is also an entry or
                        // wrapper is picked up here as well.
                        if (ipObject is IPNExtractionQueryProperties)
                        {
                            m_oPNExtractionQueryProperties = ipObject as IPNExtractionQueryProperties;
                        }
                    }

                    // Runs after the whole set is read and sees the last entry found; with no
                    // entry it shows the not-created warning and disables the page.
                    InitializeGrid(m_ipPCatEntry);
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Commits any open cell edit, saves the product environment and hands the current query
        /// list to the query-properties object when one was passed in.
        /// </summary>
        public override void Apply(ISet ipObjects)
        {
            try
            {
                DataGridViewCell oCell = m_oDataGridView.CurrentCell;
                if (null != oCell && m_oDataGridView.IsCurrentCellInEditMode)
                {
                    // EndEdit moves the pending text or combo choice into the cell so it is part
                    // of what gets saved below.
                    m_oDataGridView.EndEdit();
                    // This is a reference comparison of two objects; when they differ the change
                    // handler is called directly, so SetDirty and the row's dirty flag are set as
                    // if CellValueChanged had fired.
                    if (oCell.Value != m_oCurrentCellValue)
                    {
                        DataGridViewCellEventArgs oDgvCeArgs = new DataGridViewCellEventArgs(oCell.ColumnIndex, oCell.RowIndex);
                        m_oDataGridView_CellValueChanged(null, oDgvCeArgs);
                    }
                }

                // save to database
                if (null != m_ipProductEnvironment)
                {
                    m_ipProductEnvironment.Save(null, null);
                }
                // Marks the page as applied so OnHandleDestroyed does not call the query manager's
                // Cancel.
                m_bApplyCalled = true;
                if (null != m_oPNExtractionQueryProperties)
                {
                    // Each Apply replaces the collection with a new wrapper built around the
                    // current query list.
                    m_oPNExtractionQueryProperties.ExtractionQueryCollection = new ProductCatalogExtractionQueryCollectionWrapper(m_oExtractionQueryList);
                }

            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        #endregion

        #region protected
        /// <summary>
        /// When the window handle goes away before Apply has run, calls Cancel on the query manager
        /// from GetExtractionQueryManager; nothing is called when no manager can be found.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // The base handler runs first, so HandleDestroyed subscribers are notified before
                // Cancel is called.
                base.OnHandleDestroyed(e);
                if (!m_bApplyCalled)
                {
                    IPNExtractionQueryManager ipPNExtractionQueryManager = null;
                    if (null != (ipPNExtractionQueryManager = GetExtractionQueryManager()))
                    {
                        ipPNExtractionQueryManager.Cancel();
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }
        #endregion
        #region private
        #region Control events

        /// <summary>
        /// Add creates a row together with a new query, Remove deletes the hit-tested row, and each
        /// of the three condition items sets its condition on every selected row.
        /// </summary>
        private void m_oContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (m_oAddRecordTSItem == e.ClickedItem)
                {
                    AddRecord(true);
                }
                else if (m_oRemoveRecordTSItem == e.ClickedItem)
                {
                    RemoveRecord();
                }
                else if (m_oWCOverrideTSItem == e.ClickedItem)
                {
                    foreach (DataGridViewRow oDgvRow in m_oDataGridView.SelectedRows)
                    {
                        // Setting a cell value raises CellValueChanged, which flags the row dirty,
                        // so the next SQL button click rebuilds the query's override flag and
                        // where clause from the new condition.
                        oDgvRow.Cells[colOverride.Index].Value = FrameworkDesktop.ExtractionPropertyPageConditionOverride;
                    }
                }
                else if (m_oWCAndTSItem == e.ClickedItem)
                {
                    foreach (DataGridViewRow oDgvRow in m_oDataGridView.SelectedRows)
                    {
                        oDgvRow.Cells[colOverride.Index].Value = FrameworkDesktop.ExtractionPropertyPageConditionAnd;
                    }
                }
                else if (m_oWCOrTSItem == e.ClickedItem)
                {
                    foreach (DataGridViewRow oDgvRow in m_oDataGridView.SelectedRows)
                    {
                        oDgvRow.Cells[colOverride.Index].Value = FrameworkDesktop.ExtractionPropertyPageConditionOr;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void m_oContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Both items follow the entry's editability each time the menu opens; Remove also
                // needs at least one selected row, although RemoveRecord acts on the hit-tested
                // row.
                m_oAddRecordTSItem.Enabled = PNTreeNodeUtils.IsEditable(m_ipPCatEntry);
                m_oRemoveRecordTSItem.Enabled = 0 < m_oDataGridView.SelectedRows.Count && PNTreeNodeUtils.IsEditable(m_ipPCatEntry);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Handles the SQL cell's button: first copies a dirty row's table and condition into its
        /// query, then opens the statement editor on the row's table and stores the accepted
        /// statement and its display text.
        /// </summary>
        private void EditControl_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The row comes from the grid's current cell, not from sender.
                int iRowIndex = m_oDataGridView.CurrentCell.RowIndex;
                DataGridViewRow oDgvRow = m_oDataGridView.Rows[iRowIndex];
                IPNExtractionQuery ipPNExtractionQuery = null;
                
                // SetDirty runs before anything else, so the page is marked changed even when the
                // editor is later cancelled.
                SetDirty();

                // Rows beyond the end of the query list have no query object; for them the copy
                // step is skipped and ipPNExtractionQuery stays null.
                if (m_oExtractionQueryList.Count > 0 && iRowIndex < m_oExtractionQueryList.Count)
                {
                    ipPNExtractionQuery = m_oExtractionQueryList[iRowIndex];
                    if (null != ipPNExtractionQuery && m_bExtractionQueryDirtyList[iRowIndex])
                    {
                        // transfer visible controls to object
                        string strTable = m_oDataGridView[colTable.Index, iRowIndex].Value.ToString();
                        // Each row's combo is a clone of the template, so IndexOf here gives the
                        // template index and m_oPcvDsList at that index is the matching
                        // relationship. All tables is index 0 with a null entry, so choosing it
                        // leaves the query's dataset as it was.
                        int iIndex = (m_oDataGridView[colTable.Index, iRowIndex] as DataGridViewComboBoxCell).Items.IndexOf(strTable);
                        IPCatClassVersionDatasetRelationship ipPRDRel = m_oPcvDsList[iIndex];
                        if (null != ipPRDRel)
                        {
                            ipPNExtractionQuery.ClassVersionDataset = ipPRDRel;
                        }
                        object obj = oDgvRow.Cells[colSQLStatement.Index].Value;
                        // An empty SQL cell means the query has no text yet, so it is given the
                        // prefix statement for its dataset and entry outright; with existing text
                        // the prefix is merged into the where clause instead.
                        bool bAddPrefix = null == obj || 0 == obj.ToString().Length;
                        if (bAddPrefix)
                        {
                            IPLTSSQLStatement ipPLTSSQLStatementPrefix = GetSQLStatementPrefix(ipPNExtractionQuery);
                            if (null != ipPLTSSQLStatementPrefix)
                            {
                                ipPNExtractionQuery.SQLStatement = ipPLTSSQLStatementPrefix;
                            }
                        }

                        string strOverride = m_oDataGridView[colOverride.Index, iRowIndex].Value.ToString();
                        if (strOverride == FrameworkDesktop.ExtractionPropertyPageConditionOverride)
                        {
                            // With Override only the flag is set; no prefix where clause is merged
                            // into existing text.
                            ipPNExtractionQuery.Override = true;
                        }
                        else
                        {
                            ipPNExtractionQuery.Override = false;
                            // For And or Or the prefix where clause is combined with the query's
                            // own where clause using the chosen conjunction.
                            Boolean bAnd = (strOverride == FrameworkDesktop.ExtractionPropertyPageConditionAnd) ? true : false;
                            // Only existing text is merged; when the prefix statement was just
                            // assigned above it already makes up the whole statement.
                            if (!bAddPrefix)
                            {
                                PrependWhereClause(bAnd, iRowIndex);
                            }
                        }

                        // Refreshes the SQL cell from the query; passing null lets
                        // GetSQLStatementText open the table itself when a named dataset is
                        // chosen.
                        oDgvRow.Cells[colSQLStatement.Index].Value = GetSQLStatementText(oDgvRow, null);

                        // Clearing the flag makes later clicks on this row skip the copy step, so
                        // the prefix is not merged a second time unless the table or condition
                        // changes again.
                        m_bExtractionQueryDirtyList[iRowIndex] = false;
                    }
                }

                // call SQL dialog
                string strTableName = m_oDataGridView[colTable.Index, iRowIndex].Value.ToString();
                // For All tables GetTable shows a browse dialog so the user picks a table for the
                // editor to work against; cancelling it leaves ipTable null and the editor is not
                // opened.
                ITable ipTable = GetTable(strTableName);

                if (null != ipTable)
                {
                    IPLTSSQLStatementEdit ipPLTSSQLStatementEdit = new PLTSSQLStatementEditClass();
                    ipPLTSSQLStatementEdit.SQLStatement = ipPNExtractionQuery.SQLStatement;
                    // UISettings is 1 for All tables and 0 for a named dataset; the value is
                    // passed on to the editor unchanged.
                    ipPLTSSQLStatementEdit.UISettings = (FrameworkDesktop.AllTablesLabel == strTableName) ? 1 : 0;
                    // The editor is modal to this page's window handle; only a true return stores
                    // the edited statement.
                    if (ipPLTSSQLStatementEdit.DoModalEdit(Handle.ToInt32(), ipTable))
                    {
                        ipPNExtractionQuery.SQLStatement = ipPLTSSQLStatementEdit.SQLStatement;

                        // Passing the table already opened saves GetSQLStatementText a second
                        // GetTable call for a named dataset.
                        m_oDataGridView[colSQLStatement.Index, iRowIndex].Value = GetSQLStatementText(m_oDataGridView.Rows[iRowIndex], ipTable);
                    }
                }
                m_oDataGridView.EndEdit();
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void oDgvCbEditControl_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void m_oDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Runs on committed cell changes and when Apply calls it directly. Any cell change marks
        /// the page dirty; a table or condition change on a row that has a query also flags that
        /// row for the copy step in EditControl_ButtonClick, while SQL column changes only mark the
        /// page dirty.
        /// </summary>
        private void m_oDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // if a valid cell of the correct column was changed...
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    // mark the dataset as dirty
                    SetDirty();

                    // Rows past the end of the query list have no flag to set.
                    if (m_oExtractionQueryList.Count > 0 && e.RowIndex < m_oExtractionQueryList.Count)
                    {
                        if (e.ColumnIndex == colTable.Index || e.ColumnIndex == colOverride.Index)
                        {
                            m_bExtractionQueryDirtyList[e.RowIndex] = true;
                        }

                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Prepares the context menu and Apply's comparison: a right-click shows the condition
        /// items only when the clicked row is already selected, and any other button remembers the
        /// clicked cell's value.
        /// </summary>
        private void m_oDataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!PNTreeNodeUtils.IsEditable(m_ipPCatEntry))
                {
                    // For an entry that cannot be edited only the form's ContextMenu property is
                    // cleared and no hit test is stored, so m_oHitTestInfo keeps its previous
                    // value.
                    ContextMenu = null;
                }
                else
                {
                    // Outside rows or columns HitTest gives -1 indexes; the checks below also turn
                    // any index at or past the end into -1.
                    m_oHitTestInfo = m_oDataGridView.HitTest(e.X, e.Y);
                    int iRowIndex = m_oHitTestInfo.RowIndex;
                    if (iRowIndex >= m_oDataGridView.RowCount)
                    {
                        iRowIndex = -1;
                    }
                    int iColumnIndex = m_oHitTestInfo.ColumnIndex;
                    if (iColumnIndex >= m_oDataGridView.ColumnCount)
                    {
                        iColumnIndex = -1;
                    }
                    if (MouseButtons.Right == e.Button)
                    {
                        // Example: with rows 1 and 2 selected, right-clicking row 2 adds the
                        // Override, And and Or items, while right-clicking row 0 or empty space
                        // leaves only Add and Remove.
                        if (m_oDataGridView.SelectedRows.Count > 0 && iRowIndex >= 0 && m_oDataGridView.SelectedRows.Contains(m_oDataGridView.Rows[iRowIndex]))
                        {
                            // Inserts the condition items at positions 2 to 5, right after Add and
                            // Remove.
                            ConstructDefaultMenu();
                        }
                        else
                        {
                            ConstructBasicMenu();
                        }
                    }
                    else
                    {
                        if (iRowIndex >= 0 && iColumnIndex >= 0)
                        {
                            DataGridViewCell oCell = m_oDataGridView[iColumnIndex, iRowIndex];
                            if (null != oCell)
                            {
                                // Captured before editing starts so Apply can tell whether an edit
                                // still open at save time changed the value.
                                m_oCurrentCellValue = oCell.Value;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void m_oDataGridView_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Selecting a row by its header first commits any open edit, so the changed value
                // raises CellValueChanged before the row selection takes effect.
                m_oDataGridView.EndEdit();
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }

        }

        private void m_oDataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (m_oDataGridView.IsCurrentCellInEditMode)
                {
                    // Committing after every key release makes typed or chosen values raise
                    // CellValueChanged at once instead of only when the cell is left.
                    m_oDataGridView.EndEdit();
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        #endregion Control events

        #region Helpers

        /// <summary>
        /// Fills m_oApplicableRelationships from the relationships of the entry class's default
        /// class version, keeping those whose dataset is in the class's default data model version
        /// and those with no dataset. It appends, so each call adds to what earlier calls put
        /// there; it needs both the environment and the entry set.
        /// </summary>
        private void SetupPcvDsList()
        {

            try
            {
                IPCatEnvironment ipPCatEnvironment = (IPCatEnvironment)m_ipProductEnvironment.FindComponentByName("PCatEnvironment");
                // The class is the entry's ascendant at class level, whatever level the entry
                // itself sits at.
                IPCatClass ipPCatClass = (IPCatClass)ipPCatEnvironment.GetAscendant(pcatEntryLevel.pcatEntryLevelClass, m_ipPCatEntry);
                IPCatClassVersionDatasetRelationshipManager ipPCatClassVersionDatasetRelationshipManager = (IPCatClassVersionDatasetRelationshipManager)ipPCatEnvironment.FindComponentByName("PCatClassVersionDatasetRelationshipManager");
                IPCatClassVersionDatasetRelationshipCollection ipPCatClassVersionDatasetRelationshipCollection = ipPCatClassVersionDatasetRelationshipManager.GetRelationshipsByClassVersion(ipPCatClass.DefaultClassVersion);
                for (int i = ipPCatClassVersionDatasetRelationshipCollection.Count, j = 0; j < i; ++j)
                {
                    IPCatClassVersionDatasetRelationship ipPCatClassVersionDatasetRelationship = ipPCatClassVersionDatasetRelationshipCollection.Item(j);
                    ICKBDataset ipCKBDataset = ipPCatClassVersionDatasetRelationship.CKBDataset;
                    if (null != ipCKBDataset)
                    {
                        // The model versions are compared as object references.
                        if (ipCKBDataset.CKBModelVersion == ipPCatClass.DefaultDataModelVersion)
                        {
                            m_oApplicableRelationships.Add(ipPCatClassVersionDatasetRelationship);
                        }
                    }
                    else
                    {
                        // A relationship without a dataset is kept unconditionally; LoadQueries
                        // shows such queries as All tables.
                        m_oApplicableRelationships.Add(ipPCatClassVersionDatasetRelationship);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }
        
        /// <summary>
        /// Checks that the entry's class is usable, builds the template table combo and loads the
        /// queries; when a check fails it shows a warning label and disables the whole page
        /// instead.
        /// </summary>
        private void InitializeGrid(IPCatEntry ipPCatEntry)
        {
            try
            {
                IWorkspace ipWorkspace = null;
                ipWorkspace = ((IPNEnvironment)m_ipProductEnvironment.FindComponentByName("PNEnvironment")).PNExtractionQueryWorkspace;

                if (null != ipPCatEntry)
                {
                    IPCatEnvironment ipPCatEnvironment = (IPCatEnvironment)m_ipProductEnvironment.FindComponentByName("PCatEnvironment");
                    // The class is looked up by path SolutionName::ClassName; for solution S and
                    // class C the path is "S::C".
                    string strPath = ipPCatEntry.PCatID.SolutionName + "::" + ipPCatEntry.PCatID.ClassName;
                    IPCatClass ipPCatClass = (IPCatClass)ipPCatEnvironment.GetPCatEntryByPath(strPath);
                    if (null != ipPCatClass.DefaultClassVersion)
                    {
                        // A default class version alone is not enough: a PN query workspace or a
                        // default data model version must also exist, or the same warning is
                        // shown.
                        if (null != ipWorkspace || null != ipPCatClass.DefaultDataModelVersion)
                        {


                            // When GetExclusions returns null no table is excluded.
                            StringCollection oExcludeColl = GetExclusions(ipPCatClass.DefaultClassVersion) ?? new StringCollection();
                            // Must run before LoadQueries, because every row AddRecord creates
                            // clones this template.
                            m_oTablesDgvCbCell = GetTablesList(ipPCatClass.DefaultClassVersion, oExcludeColl);

                        }
                        else
                        {
                            m_txtWarning.Text = FrameworkDesktop.PNDefaultClassVersionNotSet;
                            m_txtWarning.Visible = true;
                            // Disabling the form disables every control on it, leaving the warning
                            // text as the page's only message.
                            Enabled = false;
                            return;
                        }
                    }
                    else
                    {
                        m_txtWarning.Text = FrameworkDesktop.PNDefaultClassVersionNotSet;
                        m_txtWarning.Visible = true;
                        Enabled = false;
                        return;
                    }

                    LoadQueries(ipPCatEntry);
                }
                else
                {
                    m_txtWarning.Text = FrameworkDesktop.PCatEntryNotCreated;
                    m_txtWarning.Visible = true;
                    Enabled = false;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Adds a row for each stored query of the entry whose relationship is applicable, fills
        /// its table, condition and SQL cells, and records the query with a clear dirty flag.
        /// </summary>
        private void LoadQueries(IPCatEntry ipPCatEntry)
        {
            try
            {
                if (null != ipPCatEntry)
                {
                    IPNExtractionQueryManager ipPNExtractionQueryManager = null;
                    if (null != (ipPNExtractionQueryManager = GetExtractionQueryManager()))
                    {
                        IPNExtractionQueryCollection ipPNExtractionQueryCollection = null;
                        if (null != (ipPNExtractionQueryCollection = ipPNExtractionQueryManager.GetExtractionQueriesByEntry(ipPCatEntry)))
                        {
                            IPNExtractionQuery ipPNExtractionQuery = null;
                            int iCount = ipPNExtractionQueryCollection.Count;
                            IWorkspace ipWorkspace = GetWorkspace();
                            for (int i = 0; i < iCount; i++)
                            {
                                ipPNExtractionQuery = ipPNExtractionQueryCollection.Item(i);
                                // Queries whose relationship is not in m_oApplicableRelationships,
                                // for example those for datasets of another data model version,
                                // get no row.
                                if (null != ipPNExtractionQuery && m_oApplicableRelationships.Contains(ipPNExtractionQuery.ClassVersionDataset))
                                {
                                    // AddRecord(false) builds the row's cells but adds nothing to
                                    // the query lists; the inserts at the end of this loop do that
                                    // at the same index.
                                    int iRowIndex = AddRecord(false);

                                    ICKBDataset ipCKBDataset = null;
                                    if (null != ipPNExtractionQuery.ClassVersionDataset)
                                    {
                                        ipCKBDataset = ipPNExtractionQuery.ClassVersionDataset.CKBDataset;
                                    }
                                    // A relationship without a dataset is shown as All tables,
                                    // matching item 0 of the combo.
                                    string strTableName = (null == (Object)ipCKBDataset) ? FrameworkDesktop.AllTablesLabel : ipCKBDataset.Name;
                                    m_oDataGridView[colTable.Index, iRowIndex].Value = strTableName;
                                    // Only the Override flag is read from the query; every
                                    // non-override query is shown with the And condition.
                                    if (ipPNExtractionQuery.Override)
                                    {
                                        m_oDataGridView[colOverride.Index, iRowIndex].Value = FrameworkDesktop.ExtractionPropertyPageConditionOverride;
                                    }
                                    else
                                    {
                                        m_oDataGridView[colOverride.Index, iRowIndex].Value = FrameworkDesktop.ExtractionPropertyPageConditionAnd;
                                    }
                                    if (null != ipPNExtractionQuery.SQLStatement)
                                    {
                                        // A new button cell replaces the one AddRecord made, so
                                        // its ButtonClick handler has to be attached again here.
                                        ButtonTextBoxCell oBtnDTBCell = new ButtonTextBoxCell();
                                        oBtnDTBCell.ButtonClick += new EventHandler(EditControl_ButtonClick);
                                        if (null == (Object)ipCKBDataset)
                                        {
                                            oBtnDTBCell.Value = ipPNExtractionQuery.SQLStatement.SQLString;
                                            m_oDataGridView[colSQLStatement.Index, iRowIndex] = oBtnDTBCell;
                                        }
                                        else
                                        {
                                            ITable ipTable = GetTable(ipCKBDataset.Name);

                                            string strTableOwner = "";
                                            if (null != ipWorkspace)
                                            {
                                                // The dataset is looked up first as a feature class
                                                // and then as a table to get the qualified name the
                                                // workspace reports for it; each occurrence of that
                                                // name in the SQL text is later replaced by the bare
                                                // dataset name.
                                                strTableOwner = GeodatabaseUtilities.Workspace_FindQualifiedDatasetName(ipWorkspace, esriDatasetType.esriDTFeatureClass, ipCKBDataset.Name);
                                                if (string.IsNullOrEmpty(strTableOwner))
                                                {
                                                    strTableOwner = GeodatabaseUtilities.Workspace_FindQualifiedDatasetName(ipWorkspace, esriDatasetType.esriDTTable, ipCKBDataset.Name);
                                                }
                                            }

                                            if (null != ipTable)
                                            {
                                                // The SQL is normalized against the opened table;
                                                // when the table cannot be opened the row keeps the
                                                // empty SQL cell AddRecord created.
                                                string strSQL = ipPNExtractionQuery.SQLStatement.get_SQLStringNormalized(ipTable);
                                                if (!string.IsNullOrEmpty(strTableOwner))
                                                {
                                                    strSQL = strSQL.Replace(strTableOwner, ipCKBDataset.Name);
                                                }
                                                oBtnDTBCell.Value = strSQL;
                                                m_oDataGridView[colSQLStatement.Index, iRowIndex] = oBtnDTBCell;

                                            }
                                        }
                                    }

                                    // Rows are only ever appended here, so iRowIndex equals the
                                    // list's current count and Insert appends, keeping both lists
                                    // aligned with the rows.
                                    m_oExtractionQueryList.Insert(iRowIndex, ipPNExtractionQuery);
                                    m_bExtractionQueryDirtyList.Insert(iRowIndex, false);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Returns the dataset names the exclusion manager lists for the class version, counting
        /// only applicable relationships that have a dataset. Returns null when the PN environment,
        /// manager or collection is missing; a failure part way returns the names gathered so far.
        /// </summary>
        private StringCollection GetExclusions(IPCatClassVersion ipPCatClassVersion)
        {
            StringCollection oExcludeColl = null;
            try
            {
                if (null != m_ipProductEnvironment)
                {
                    IPNEnvironment ipPNEnvironment = (IPNEnvironment)m_ipProductEnvironment.FindComponentByName("PNEnvironment");
                    if (null != ipPNEnvironment)
                    {
                        IPNExtractionExclusionManager ipPNExtractionExclusionManager = ipPNEnvironment.PNExtractionExclusionManager;
                        if (null != ipPNExtractionExclusionManager)
                        {
                            IPNExtractionExclusionCollection ipPNExtractionExclusionCollection = ipPNExtractionExclusionManager.GetRelatedExclusionsByClassVersion(ipPCatClassVersion);
                            if (null != ipPNExtractionExclusionCollection)
                            {
                                IPNExtractionExclusion ipPNExtractionExclusion = null;
                                oExcludeColl = new System.Collections.Specialized.StringCollection();

                                for (int i = 0; i < ipPNExtractionExclusionCollection.Count; i++)
                                {
                                    ipPNExtractionExclusion = ipPNExtractionExclusionCollection.Item(i);
                                    if (null != ipPNExtractionExclusion)
                                    {
                                        IPCatClassVersionDatasetRelationship ipPCVDSRelationship = ipPNExtractionExclusion.ClassVersionDataset;
                                        if (null != ipPCVDSRelationship)
                                        {
                                            if (m_oApplicableRelationships.Contains(ipPCVDSRelationship))
                                            {
                                                ICKBDataset ipCKBDataset = ipPCVDSRelationship.CKBDataset;
                                                if (null != ipCKBDataset)
                                                {
                                                    oExcludeColl.Add(ipCKBDataset.Name);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            return oExcludeColl;
        }

        /// <summary>
        /// Builds the template table combo: every dataset of the class version that is in the
        /// class's default data model version and not excluded, sorted by name, with All tables
        /// first and selected. Fills m_oPcvDsList in step with the items and returns null when the
        /// catalog environment or relationship manager is missing.
        /// </summary>
        private DataGridViewComboBoxCell GetTablesList(IPCatClassVersion ipPCatClassVersion, StringCollection oExcludeColl)
        {
            DataGridViewComboBoxCell oTablesDgvCbCell = null;
            try
            {
                if (null != ipPCatClassVersion && null != m_ipProductEnvironment)
                {
                    IPCatEnvironment ipPCatEnvironment = (IPCatEnvironment)m_ipProductEnvironment.FindComponentByName("PCatEnvironment");
                    if (null != ipPCatEnvironment)
                    {
                        IPCatClassVersionDatasetRelationshipManager ipPCatClassVersionDatasetRelationshipManager = ipPCatEnvironment.PCatClassVersionDatasetRelationshipManager;
                        if (null != ipPCatClassVersionDatasetRelationshipManager)
                        {

                            oTablesDgvCbCell = new DataGridViewComboBoxCell();
                            // With Sorted on, Add returns the position the name took, and
                            // inserting the relationship at that same position keeps m_oPcvDsList
                            // aligned. Example: adding ROADS returns 0; adding LAKES then returns
                            // 0 and ROADS moves to 1, as does its relationship.
                            oTablesDgvCbCell.Sorted = true;
                            IPCatClassVersionDatasetRelationshipCollection ipPCatClassVersionDatasetRelationshipCollection = ipPCatClassVersionDatasetRelationshipManager.GetRelationshipsByClassVersion(ipPCatClassVersion);
                            int indx = 0;
                            IPCatClassVersionDatasetRelationship ipPCatClassVersionDatasetRelationship = null;
                            // Only datasets whose model version is this same reference are
                            // offered.
                            ICKBModelVersion ipCKBModelVersion = ipPCatClassVersion.Class.DefaultDataModelVersion;
                            for (int i = 0; i < ipPCatClassVersionDatasetRelationshipCollection.Count; ++i)
                            {
                                IPCatClassVersionDatasetRelationship ipPCatClassVersionDatasetRelationship2 = ipPCatClassVersionDatasetRelationshipCollection.Item(i);
                                ipPCatClassVersionDatasetRelationship = ipPCatClassVersionDatasetRelationship2;
                                if (null != ipPCatClassVersionDatasetRelationship2 && null != ipPCatClassVersionDatasetRelationship.CKBDataset && !oExcludeColl.Contains(ipPCatClassVersionDatasetRelationship.CKBDataset.Name) && ipPCatClassVersionDatasetRelationship.CKBDataset.CKBModelVersion == ipCKBModelVersion)
                                {
                                    indx = oTablesDgvCbCell.Items.Add(ipPCatClassVersionDatasetRelationship.CKBDataset.Name);
                                    m_oPcvDsList.Insert(indx, ipPCatClassVersionDatasetRelationship);
                                }
                            }
                            // Sorting is switched off before All tables goes in, so it lands at
                            // index 0 rather than in name order; the null inserted at list index 0
                            // matches it.
                            oTablesDgvCbCell.Sorted = false;
                            oTablesDgvCbCell.Items.Insert(0, FrameworkDesktop.AllTablesLabel);
                            m_oPcvDsList.Insert(0, null);
                            oTablesDgvCbCell.Value = FrameworkDesktop.AllTablesLabel;

                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            return oTablesDgvCbCell;
        }

        /// <summary>
        /// Appends a grid row with its own table, condition and SQL cells and returns its index, or
        /// -1 when the row could not be added. With bCreateQuery it also creates a new All tables
        /// query with an empty statement and inserts it with a set dirty flag at that index;
        /// without it the caller must do those inserts.
        /// </summary>
        private int AddRecord(bool bCreateQuery)
        {
            int iRowIndex = -1;
            try
            {
                iRowIndex = m_oDataGridView.Rows.Add();

                // add the template combocell 
                var tbCbCell = m_oTablesDgvCbCell.Clone() as DataGridViewComboBoxCell;
                m_oDataGridView.Rows[iRowIndex].Cells["colTable"] = tbCbCell;
                if (tbCbCell.Items.Count > 0)
                {
                    int addressItemsIndex = 0;
                    // All tables is selected when present, otherwise the first item.
                    if (tbCbCell.Items.Contains(FrameworkDesktop.AllTablesLabel))
                        addressItemsIndex = tbCbCell.Items.IndexOf(FrameworkDesktop.AllTablesLabel);
                    m_oDataGridView.Rows[iRowIndex].Cells["colTable"].Value = tbCbCell.Items[addressItemsIndex];
                }
                // New rows start on the Override condition that GetConditionCell sets.
                var cdCbCell = GetConditionCell();
                m_oDataGridView.Rows[iRowIndex].Cells[colOverride.Index] = cdCbCell;
                var pardtbCell = new ButtonTextBoxCell();
               
                m_oDataGridView.Rows[iRowIndex].Cells["colSQLStatement"] = pardtbCell;
                // An empty SQL cell is what EditControl_ButtonClick treats as no text yet, so the
                // first button click gives the query its prefix statement.
                m_oDataGridView.Rows[iRowIndex].Cells["colSQLStatement"].Value = "";
                pardtbCell.ButtonClick += new EventHandler(EditControl_ButtonClick);

                // When the entry is not editable the row is still added, but all three cells are
                // read-only.
                bool isEnabled = PNTreeNodeUtils.IsEditable(m_ipPCatEntry);
                tbCbCell.ReadOnly = !isEnabled;
                cdCbCell.ReadOnly = !isEnabled;
                pardtbCell.ReadOnly = !isEnabled;

                if (bCreateQuery)
                {
                    // create a new query object
                    IPNExtractionQueryManager ipPNExtractionQueryManager = null;
                    if (null != (ipPNExtractionQueryManager = GetExtractionQueryManager()))
                    {
                        IPCatClassVersionDatasetRelationshipManager ipPcatClassVersionDatasetRelationshipMgr = ((IPCatEnvironment)m_ipProductEnvironment.FindComponentByName("PCatEnvironment")).PCatClassVersionDatasetRelationshipManager;
                        if (null != ipPcatClassVersionDatasetRelationshipMgr)
                        {
                            string strPath;

                            // if null == m_ipPCatEntry, we're creating an entry
                            if (null != m_ipPCatEntry)
                            {
                                strPath = m_ipPCatEntry.PCatID.SolutionName + "::" + m_ipPCatEntry.PCatID.ClassName;
                            }
                            else
                            {
                                // Without an entry the class comes from m_ipPCatID, which
                                // Initialize took from a wrapper's parent.
                                strPath = m_ipPCatID.SolutionName + "::" + m_ipPCatID.ClassName;
                            }
                            IPCatEnvironment ipPCatEnvironment = (IPCatEnvironment)m_ipProductEnvironment.FindComponentByName("PCatEnvironment");
                            IPCatClass ipPCatClass = (IPCatClass)ipPCatEnvironment.GetPCatEntryByPath(strPath);

                            IPCatClassVersion ipPCatClassVersion = ipPCatClass.DefaultClassVersion;
                            // The relationship is created with a null dataset, matching the All
                            // tables item the row starts on.
                            IPCatClassVersionDatasetRelationship ipPCatclassVersionDatasetRelationship = ipPcatClassVersionDatasetRelationshipMgr.CreateClassVersionDatasetRelationship(ipPCatClassVersion, null);
                            IPNExtractionQuery ipPNExtractionQuery = null;
                            IPLTSSQLStatement ipLTSSQLStatement = new PLTSSQLStatementClass();
                            if (null != (ipPNExtractionQuery = ipPNExtractionQueryManager.CreateExtractionQuery(ipLTSSQLStatement, ipPCatclassVersionDatasetRelationship, m_ipPCatEntry, true)))
                            {
                                m_oExtractionQueryList.Insert(iRowIndex, ipPNExtractionQuery);
                                // Flagged dirty so the first SQL button click copies the row's
                                // table and condition into this new query.
                                m_bExtractionQueryDirtyList.Insert(iRowIndex, true);
                                // The statement is new and has no where clause, so this sets the
                                // cell to an empty string.
                                m_oDataGridView.Rows[iRowIndex].Cells[colSQLStatement.Index].Value = GetSQLStatementText(m_oDataGridView.Rows[iRowIndex], null);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            return iRowIndex;
        }

        /// <summary>
        /// Deletes the query of the row under the last mouse-down through the query manager, then
        /// removes that index from both lists and from the grid so all three stay aligned.
        /// </summary>
        private void RemoveRecord()
        {
            try
            {
                IPNExtractionQueryManager ipPNExtractionQueryManager = null;
                if (null != (ipPNExtractionQueryManager = GetExtractionQueryManager()))
                {
                    // delete the query object
                    int iRowIndex = m_oHitTestInfo.RowIndex;
                    IPNExtractionQuery ipPNExtractionQuery = m_oExtractionQueryList[iRowIndex];
                    ipPNExtractionQueryManager.DeleteExtractionQuery(ipPNExtractionQuery);
                    m_oExtractionQueryList.RemoveAt(iRowIndex);
                    m_bExtractionQueryDirtyList.RemoveAt(iRowIndex);

                    m_oDataGridView.Rows.RemoveAt(iRowIndex);
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Merges the dataset prefix's where clause in front of the query's own where clause with
        /// AND or OR and writes the result back into the query's statement; nothing changes when
        /// the row has no query or no prefix is found.
        /// </summary>
        private void PrependWhereClause(bool bAnd, int iRowIndex)
        {
            try
            {
                IPNExtractionQuery ipPNExtractionQuery = m_oExtractionQueryList[iRowIndex];
                if (null != ipPNExtractionQuery)
                {
                    string strConjunction = (bAnd) ? "AND" : "OR"; 

                    // add string to where clause
                    IPLTSSQLStatement ipPLTSSQLStatement = GetSQLStatementPrefix(ipPNExtractionQuery);
                    if (null != ipPLTSSQLStatement)
                    {
                        // The prefix goes first: prefix A = 1 and query B = 2 with OR give the
                        // where clause A = 1 OR B = 2.
                        ipPNExtractionQuery.SQLStatement.WhereClause = CombineWhereClauses(ipPLTSSQLStatement.WhereClause, ipPNExtractionQuery.SQLStatement.WhereClause, strConjunction);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Asks the PN environment, through its IPNUtils interface, for the statement tied to the
        /// query's dataset relationship and the current entry, and returns that statement; returns
        /// null when there is no environment or a call fails.
        /// </summary>
        private IPLTSSQLStatement GetSQLStatementPrefix(IPNExtractionQuery ipPNExtractionQuery)
        {
            try
            {
                if (null != m_ipProductEnvironment)
                {
                    IPNEnvironment ipPNEnvironment = null;
                    if (null != (ipPNEnvironment = (IPNEnvironment)m_ipProductEnvironment.FindComponentByName("PNEnvironment")))
                    {
                        // If the PN environment object does not also implement IPNUtils the cast
                        // throws, which is reported, and null is returned.
                        IPNUtils ipPNUtil = (IPNUtils)ipPNEnvironment;
                        IPNSQLStatement ipPNSQLStatement = ipPNUtil.GetSQLStatement(ipPNExtractionQuery.ClassVersionDataset, m_ipPCatEntry);
                        return ipPNSQLStatement.SQLStatement;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            return null;
        }

        /// <summary>
        /// Joins two where clauses with the conjunction, dropping it when either side is empty.
        /// Examples: ("A = 1", "B = 2", "AND") gives "A = 1 AND B = 2"; ("A = 1", "", "OR") gives
        /// "A = 1"; (null, "B = 2", "OR") gives "B = 2"; (null, null, "OR") gives "".
        /// </summary>
        private string CombineWhereClauses(string strWC1, string strWC2, string strConjunction)
        {
            string strResult = "";

            try
            {
                if (null != strWC1 && 0 < strWC1.Length)
                {
                    strResult = strWC1;
                    if (null != strWC2 && 0 < strWC2.Length)
                    {
                        strResult = strWC1 + " " + strConjunction + " " + strWC2;
                    }
                }
                else if (null != strWC2)
                {
                    strResult = strWC2;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }

            return strResult;
        }

        /// <summary>
        /// Returns m_ipPNExtractionQueryManager when set, otherwise the PN environment's query
        /// manager, fetched again on every call; null when neither is available.
        /// </summary>
        private IPNExtractionQueryManager GetExtractionQueryManager()
        {
            IPNExtractionQueryManager ipPNExtractionQueryManager = null;
            try
            {
                if (null != m_ipPNExtractionQueryManager)
                {
                    ipPNExtractionQueryManager = m_ipPNExtractionQueryManager;
                }
                else if (null != m_ipProductEnvironment)
                {
                    IPNEnvironment ipPNEnvironment = null;
                    if (null != (ipPNEnvironment = (IPNEnvironment)m_ipProductEnvironment.FindComponentByName("PNEnvironment")))
                    {
                        IPNExtractionQueryManager ipTempPNExtractionQueryManager = null;
                        if (null != (ipTempPNExtractionQueryManager = ipPNEnvironment.PNExtractionQueryManager))
                        {
                            ipPNExtractionQueryManager = ipTempPNExtractionQueryManager;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }

            return ipPNExtractionQueryManager;
        }

        /// <summary>
        /// Removes the separator and the Override, And and Or items, leaving Add and Remove.
        /// </summary>
        private void ConstructBasicMenu()
        {
            try
            {
                m_oContextMenuStrip.Items.Remove(m_oWCTSSep);
                m_oContextMenuStrip.Items.Remove(m_oWCOverrideTSItem);
                m_oContextMenuStrip.Items.Remove(m_oWCAndTSItem);
                m_oContextMenuStrip.Items.Remove(m_oWCOrTSItem);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Inserts the separator and the three condition items at positions 2 to 5, directly after
        /// Add and Remove, which assumes those two are the first items in the strip.
        /// </summary>
        private void ConstructDefaultMenu()
        {
            try
            {
                m_oContextMenuStrip.Items.Insert(2, m_oWCTSSep);
                m_oContextMenuStrip.Items.Insert(3, m_oWCOverrideTSItem);
                m_oContextMenuStrip.Items.Insert(4, m_oWCAndTSItem);
                m_oContextMenuStrip.Items.Insert(5, m_oWCOrTSItem);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        #endregion

        #region Helpers from Extraction Filter

        /// <summary>
        /// Returns the PN extraction query workspace when there is one, otherwise the workspace of
        /// the class's default data model version. The class comes from the entry or, with no
        /// entry, from the wrapper by walking up its parents; failures return null.
        /// </summary>
        private IWorkspace GetWorkspace()
        {
            IWorkspace ipWorkspace = null;
            try
            {
                ipWorkspace = ((IPNEnvironment)m_ipProductEnvironment.FindComponentByName("PNEnvironment")).PNExtractionQueryWorkspace;
                if (null == ipWorkspace)
                {
                    IPCatClass ipPCatClass = null;
                    if (null == m_ipPCatEntry)
                    {
                        if (m_ipCDBWrapper is IPCatSeriesWrapper)
                        {
                            ipPCatClass = (m_ipCDBWrapper as IPCatSeriesWrapper).ParentClass;
                        }
                        else if (m_ipCDBWrapper is IPCatProductWrapper)
                        {
                            ipPCatClass = (m_ipCDBWrapper as IPCatProductWrapper).ParentSeries.ParentClass;
                        }
                        else if (m_ipCDBWrapper is IPCatInstanceWrapper)
                        {
                            // Each wrapper kind climbs one parent per level it sits below the
                            // class: an instance goes to its product, then its series, then the
                            // class.
                            ipPCatClass = (m_ipCDBWrapper as IPCatInstanceWrapper).ParentProduct.ParentSeries.ParentClass;
                        }
                        else if (m_ipCDBWrapper is IPCatAOIWrapper)
                        {
                            ipPCatClass = (m_ipCDBWrapper as IPCatAOIWrapper).ParentInstance.ParentProduct.ParentSeries.ParentClass;
                        }
                    }
                    else
                    {
                        ipPCatClass = (IPCatClass)((IPCatEnvironment)m_ipProductEnvironment.FindComponentByName("PCatEnvironment")).GetAscendant(pcatEntryLevel.pcatEntryLevelClass, m_ipPCatEntry);
                    }
                    if (null != ipPCatClass)
                    {
                        ipWorkspace = ipPCatClass.DefaultDataModelVersion.GetWorkspace(null);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }

            return ipWorkspace;
        }

        /// <summary>
        /// Opens the dataset named in the table column from GetWorkspace. All tables has no
        /// dataset, so the user browses the workspace for a table or feature class; a named dataset
        /// is opened as a table and, if that throws a COMException, as a feature class. Returns
        /// null when nothing opens or the dialog is cancelled.
        /// </summary>
        private ITable GetTable(string strTable)
        {
            ITable ipTable = null;
            try
            {
                IWorkspace ipWorkspace = GetWorkspace();
                if (null != ipWorkspace)
                {
                    if (FrameworkDesktop.AllTablesLabel == strTable)
                    {
                        // The browse dialog starts at the workspace's path and only offers tables
                        // and feature classes.
                        ESRI.ArcGIS.Catalog.IGxObject igxo = CatalogUtilities.BrowseForObject(Handle.ToInt32(), FrameworkDesktop.SelectTableToGetFieldsCaption, FrameworkDesktop.SelectTableToGetFieldsButton, ipWorkspace.PathName, new GxFilterTablesAndFeatureClassesClass());
                        if (null != igxo)
                        {
                            IName ipIName = igxo.InternalObjectName;
                            if (null != ipIName)
                            {
                                ipTable = ipIName.Open() as ITable;
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            ipTable = GeodatabaseUtilities.Workspace_OpenTable(ipWorkspace, strTable);
                        }
                        catch (COMException)
                        {
                            // The opened feature class is used through its ITable interface.
                            ipTable = GeodatabaseUtilities.Workspace_OpenFeatureClass(ipWorkspace, strTable) as ITable;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
                // Any other failure is reported and null is returned.
                ipTable = null;
            }

            return ipTable;
        }

        /// <summary>
        /// Builds the text shown in a row's SQL cell: empty when there is no query, statement or
        /// where clause; the raw SQL string for All tables or an empty table cell; otherwise the
        /// SQL normalized against the row's table, opened here when ipTable is null. Empty also
        /// when the table cannot be opened.
        /// </summary>
        private string GetSQLStatementText(DataGridViewRow oDgvRow, ITable ipTable)
        {
            var sqlStatementText = "";
            try
            {
                // Relies on the row index matching the list index; a row with no list entry
                // throws, is reported and gives an empty string.
                IPNExtractionQuery ipPNExtractionQuery = m_oExtractionQueryList[oDgvRow.Index];
                if (null == ipPNExtractionQuery || null == ipPNExtractionQuery.SQLStatement || null == ipPNExtractionQuery.SQLStatement.WhereClause || "" == ipPNExtractionQuery.SQLStatement.WhereClause)
                {
                    sqlStatementText = "";
                }
                else
                {
                    object obj = oDgvRow.Cells[colTable.Index].Value;
                    if (null == obj || FrameworkDesktop.AllTablesLabel == obj.ToString())
                    {
                        sqlStatementText = ipPNExtractionQuery.SQLStatement.SQLString;
                    }
                    else
                    {
                        if (null == ipTable)
                        {
                            ipTable = GetTable(obj.ToString());
                        }
                        if (null != ipTable)
                        {
                            sqlStatementText = ipPNExtractionQuery.SQLStatement.get_SQLStringNormalized(ipTable);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }

            return sqlStatementText;
        }

        /// <summary>
        /// Creates a new condition combo holding And, Or and Override, set to Override; every call
        /// makes a fresh cell so each row owns its own.
        /// </summary>
        private DataGridViewComboBoxCell GetConditionCell()
        {
            DataGridViewComboBoxCell oCdDgvCbCell = new DataGridViewComboBoxCell();
            try
            {
                oCdDgvCbCell.Items.Add(FrameworkDesktop.ExtractionPropertyPageConditionAnd);
                oCdDgvCbCell.Items.Add(FrameworkDesktop.ExtractionPropertyPageConditionOr);
                oCdDgvCbCell.Items.Add(FrameworkDesktop.ExtractionPropertyPageConditionOverride);
                // These are the same strings the menu handlers and EditControl_ButtonClick compare
                // against, so a value chosen here matches those comparisons.
                oCdDgvCbCell.Value = FrameworkDesktop.ExtractionPropertyPageConditionOverride;
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            return oCdDgvCbCell;
        }

        #endregion
        #endregion private
		#endregion
	}
}
