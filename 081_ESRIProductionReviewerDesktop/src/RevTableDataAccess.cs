/*
 * Keeps an in-memory, ordered model of a reviewer table for a grid. It holds a list of record IDs
 * in display order, an optional selected subset, cached RevTableRecord objects and a tree of group
 * headers with record counts. Sync compares an incoming RevTableState with the last one stored for
 * the current mode. When the definition query, sort or grouping changed, or a reload is forced,
 * LoadRecordIDs queries the table again; LoadChunk then fetches full rows only for the grid
 * indexes a caller asks for. Edits are folded in through UpdateModel, which inserts, removes or
 * moves records by binary search so the lists stay in sort order and group counts follow. While
 * editing with undo tracking, OnRevTableStopEditOperation pushes each operation's changes on an
 * undo stack, and UndoLastOperation and RedoLastOperation move them between two stacks while
 * patching the lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Engine;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Hidden from COM. It owns the ID lists, the cached records and the group tree, and implements
    /// IDisposable so the cached records and the last query filter can be released. m_revTable is
    /// set only by Initialize, and most members cast it to reach the table, so Initialize has to
    /// run before them.
    /// </summary>
    [ComVisible(false)]
    public class RevTableDataAccess : IDisposable
    {
        #region Members

        /// <summary>
        /// Set by Initialize. It is cast to _IRevTableAccessTable to reach the underlying ITable
        /// for searches and workspace queries, and it is used directly for edit sessions, edit
        /// operations, reconcile, undo and redo.
        /// </summary>
        private ESRI.Production.Engine.IRevTable m_revTable;
        /// <summary>
        /// Replaced by LoadRecordIDs and UpdateRevTable on each call, so it holds whichever filter
        /// ran last; Dispose releases that instance as a COM object.
        /// </summary>
        private IQueryFilter m_ipQueryFilter;               // Used for loading rows from the table

        /// <summary>
        /// After a load it is in the same order as m_listOfRecords, so a grid index maps straight
        /// to a RECORDID; GetRecordAtIndex, LoadChunk and InvertSelectedRecordIDs rely on that
        /// order.
        /// </summary>
        private List<int> m_lstOfRecordIDs;                 // Unfiltered list of record IDs
        /// <summary>
        /// Kept as a subset of the record IDs. Sync puts it in load order when UseSelection is on,
        /// while RemoveSelectedRecordIDs sorts it numerically.
        /// </summary>
        private List<int> m_lstOfSelectedRecordIDs;         // Only selected rows

        /// <summary>
        /// Built from the state's SortColumns in LoadRecordIDs. AddRecordtoList binary-searches
        /// m_listOfRecords with it, which works only while that list stays in this comparer's
        /// order.
        /// </summary>
        private RevTableRecordFieldsComparer m_revTableRecordComparer;
        /// <summary>
        /// Built from GroupedColumns. Its Equals tells whether two neighbouring records fall in the
        /// same group, and GroupLevel, read right after Equals, is used as the index into the
        /// grouped column names at which a new group header starts.
        /// </summary>
        private RevTableRecordFieldsComparer m_revTableRecordEqualityComparer;
        /// <summary>
        /// One record per row read by LoadRecordIDs, in query order; group building walks it in
        /// sequence, and the update helpers look records up in it by RECORDID.
        /// </summary>
        private List<RevTableRecord> m_listOfRecords;
        /// <summary>
        /// Set by Sync. Most helpers read this snapshot or the selected-mode one according to
        /// UseSelection, so the two modes keep separate sort and group settings.
        /// </summary>
        private RevTableState m_lastRevTableState_AllMode;       // Used to store the last state of the whole table
        private RevTableState m_lastRevTableState_SelectedMode;  // Used to store the last state of the table with selection applied

        private bool m_blnIsDisposed;
        /// <summary>
        /// Static, so every instance shares one reference to the properties singleton; Dispose
        /// calls RemoveInstance on the manager, which other live instances also point at.
        /// </summary>
        static RevTableProperties m_revTableProperties;
        /// <summary>
        /// Root of the group-header tree. CreateGroupByRecord creates it on first use, so it stays
        /// null until a grouped load or sync builds groups.
        /// </summary>
        private RevTableGroupList m_listGroups;
        /// <summary>
        /// Direction of the RECORDID column when it is part of the sort. It stays eUnknown until a
        /// load finds it, keeps its old value when RECORDID drops out of the sort, and decides
        /// whether ID-list binary searches use the descending IntComparer.
        /// </summary>
        private eSortOrder m_eRecordSortOrder = eSortOrder.eUnknown;
        /// <summary>
        /// Number of extra reconcile-and-save attempts AutoSaveEdits makes after the first save
        /// fails with the access-conflict code.
        /// </summary>
        private int m_iMaxRetryAttempts = 3;
        /// <summary>
        /// Upper bound in milliseconds for one retry sleep in AutoSaveEdits. The wait doubles from
        /// 64 ms while it is below half of this, so with three retries it sleeps 128, 256 and 512
        /// ms and does not reach the cap.
        /// </summary>
        private int m_iMaxWaitTime = 3000;

        /// <summary>
        /// Both stacks are created in StartEditing only when CanUndoRedo is true, so they stay null
        /// for other workspaces. OnRevTableStopEditOperation pushes undo entries, and undo and redo
        /// pop from one stack and push onto the other.
        /// </summary>
        private Stack<EditChanges> m_stackOfEditChanges_Undos;
        private Stack<EditChanges> m_stackOfEditChanges_Redos;
        /// <summary>
        /// Set by StartEditing from CanUndoRedo. When false, OnRevTableStopEditOperation records
        /// nothing and the stacks may be null.
        /// </summary>
        private bool m_bTrackUndoRedoChanges;
        #endregion

        #region Constructor and Finalizers
        /// <summary>
        /// Creates empty lists so counts and lookups return -1 or empty results before the first
        /// load; m_revTable stays null until Initialize.
        /// </summary>
        public RevTableDataAccess()
        {
            m_lstOfRecordIDs = new List<int>();
            m_lstOfSelectedRecordIDs = new List<int>();
            m_listOfRecords = new List<RevTableRecord>();
            m_revTableProperties = RevTablePropertiesManager.Instance;      // a singleton
        }

        #endregion

        #region public methods
        /// <summary>
        /// AsReadOnly wraps the live list, so callers see later selection changes but cannot modify
        /// it through this view.
        /// </summary>
        public IList<int> SelectedRecordIDs
        {
            get { return m_lstOfSelectedRecordIDs.AsReadOnly(); }
        }

        /// <summary>
        /// Counts the unfiltered ID list, not the selection.
        /// </summary>
        public int TotalRecords
        {
            get { return m_lstOfRecordIDs.Count; }
        }

        /// <summary>
        /// Set from outside and read only inside. It chooses which stored state, ID list and
        /// grouped columns the loading, grouping and sort helpers use.
        /// </summary>
        public bool UseSelection
        {
            private get; set;
        }

        /// <summary>
        /// Can the database system perform redo and undo operations
        /// </summary>
        public bool CanUndoRedo
        {
            // For a remote database workspace the answer is whether the table is registered as
            // versioned; for other workspaces it comes from the table's IDatasetEditInfo. It
            // returns false when the workspace is null or the interface is missing, and it
            // dereferences m_revTable, so Initialize must have run.
            get
            {
                bool bCanUndo = false;
                ITable ipTable = ((_IRevTableAccessTable) m_revTable).getITable();
                IWorkspace workspace = ((IDataset) ipTable).Workspace;
                if (null != workspace)
                {
                    // Enterprise (remote) workspaces are judged by versioned registration instead
                    // of by the dataset's edit info.
                    if (workspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                    {
                        IVersionedObject versionedObject = ipTable as IVersionedObject;
                        if (versionedObject != null)
                        {
                            bCanUndo = versionedObject.IsRegisteredAsVersioned;
                        }
                    }
                    else
                    {
                        IDatasetEditInfo editDataset = ipTable as IDatasetEditInfo;
                        if (null != editDataset)
                        {
                            bCanUndo = editDataset.CanUndo;
                            bCanUndo = editDataset.CanRedo;
                        }
                    }
                }
                return bCanUndo;
            }
        }

        public bool HasUndos
        {
            // Returns false unless the table is being edited and its workspace implements
            // IWorkspaceEdit. In that case it reports the workspace's own undo flag, which
            // reflects the geodatabase edit stack rather than m_stackOfEditChanges_Undos.
            get
            {
                bool bHasUndos = false;
                if (null != m_revTable)
                {
                    if (m_revTable.BeingEdited)
                    {
                        ITable ipTable = ((_IRevTableAccessTable)m_revTable).getITable();

                        IWorkspace pWorkspace = ((IDataset)ipTable).Workspace;
                        if (null != pWorkspace)
                        {
                            if (pWorkspace is IWorkspaceEdit)
                            {
                                IWorkspaceEdit pWorkspaceEdit = (IWorkspaceEdit)pWorkspace;
                                pWorkspaceEdit.HasUndos(ref bHasUndos);
                            }
                        }
                    }
                }
                return bHasUndos;
            }
        }

        public bool HasRedos
        {
            // Same checks as HasUndos, but it reports the workspace's redo flag; false when there
            // is no table, no edit session or no IWorkspaceEdit.
            get
            {
                bool bHasRedos = false;
                if (null != m_revTable)
                {
                    if (m_revTable.BeingEdited)
                    {
                        ITable ipTable = ((_IRevTableAccessTable)m_revTable).getITable();

                        IWorkspace pWorkspace = ((IDataset)ipTable).Workspace;
                        if (null != pWorkspace)
                        {
                            if (pWorkspace is IWorkspaceEdit)
                            {
                                IWorkspaceEdit pWorkspaceEdit = (IWorkspaceEdit)pWorkspace;
                                pWorkspaceEdit.HasRedos(ref bHasRedos);
                            }
                        }
                    }
                }
                return bHasRedos;
            }
        }

        /// <summary>
        /// Null until grouping has created the tree; callers must check before iterating.
        /// </summary>
        public RevTableGroupList Groups
        {
            get { return m_listGroups; }
        }

        public eUpdateModelMode PendingUndoOperation
        {
            // Peeks without popping, so it names the mode UndoLastOperation would report next. The
            // result is revUMMUnknown when not editing or when the stack is null or empty.
            get
            {
                eUpdateModelMode ePendingOperation = eUpdateModelMode.revUMMUnknown;
                if (m_revTable.BeingEdited)
                {
                    if (m_stackOfEditChanges_Undos != null && m_stackOfEditChanges_Undos.Count > 0)
                    {
                        EditChanges editChanges = m_stackOfEditChanges_Undos.Peek();
                        if (editChanges != null)
                        {
                            ePendingOperation = editChanges.UpdateMode;
                        }
                    }
                }
                return ePendingOperation;
            }
        }

        public eUpdateModelMode PendingRedoOperation
        {
            // Peeks at the redo stack. The mode shown has already been swapped between add and
            // delete by UndoLastOperation, so it names the action a redo reapplies.
            get
            {
                eUpdateModelMode ePendingOperation = eUpdateModelMode.revUMMUnknown;
                if (m_revTable.BeingEdited)
                {
                    if (m_stackOfEditChanges_Redos != null && m_stackOfEditChanges_Redos.Count > 0)
                    {
                        EditChanges editChanges = m_stackOfEditChanges_Redos.Peek();
                        if (editChanges != null)
                        {
                            ePendingOperation = editChanges.UpdateMode;
                        }
                    }
                }
                return ePendingOperation;
            }
        }

        /// <summary>
        /// This manages a set of static instances of the columns and their visible properties
        /// </summary>
        /// <param name="ipRevTable"></param>
        /// <param name="fields"></param>
        public void Initialize(IRevTable ipRevTable, RevTableFields fields)
        {
            // m_revTableProperties is static, so initializing it here reconfigures the column
            // properties for every instance that shares it.
            m_revTable = ipRevTable;
            if (null == m_revTableProperties)
                m_revTableProperties = RevTablePropertiesManager.Instance;   //a singleton

            m_revTableProperties.Initialize(m_revTable, fields);
        } 
        #endregion

        #region Loading and updating records list
        /// <summary>
        /// Hands off to LoadChunk, which reads full records only for the grid indexes in
        /// revTableState.IndexList; UseSelection decides whether those indexes refer to the
        /// selection or to the whole list.
        /// </summary>
        public BindingList<RevTableRecord> LoadRowsFromTable(RevTableState revTableState, bool blnSelectionOnly)
        {
            BindingList<RevTableRecord> list = LoadChunk(revTableState);
            return list;
        }

        /// <summary>
        /// Dispatches on the update type; any other value leaves the selection unchanged and
        /// returns false.
        /// </summary>
        public bool UpdateSelectedRecordIDs(List<int> lstSelectedRecordIDs, UpdateSelectionType eUpdateSelectionType)
        {
            bool blnSuccess = false;
            switch (eUpdateSelectionType)
            {
                case UpdateSelectionType.reviewerUSTAppend:
                    blnSuccess = AddSelectedRecordIDs(lstSelectedRecordIDs);
                    break;
                case UpdateSelectionType.reviewerUSTUpdate:
                    blnSuccess = ReplaceSelectedRecordIDs(lstSelectedRecordIDs);
                    break;
                case UpdateSelectionType.reviewerUSTClear:
                    blnSuccess = ClearSelectedRecordIDs();
                    break;
                case UpdateSelectionType.reviewerUSTRemove:
                    blnSuccess = RemoveSelectedRecordIDs(lstSelectedRecordIDs);
                    break;
            }
            return blnSuccess;
        }

        /// <summary>
        /// Order matters. The state is stored for the current mode before LoadRecordIDs runs,
        /// because loading, group building and the sort helpers read the stored snapshot rather
        /// than the argument.
        /// </summary>
        public void Sync(RevTableState revTableState, bool bForceReload)
        {
            if (UseSelection)
            {
                // The comparison runs before the stored snapshot is replaced, so it sees the
                // previous state for the same mode; the change flags tested below are read from
                // revTableState.
                revTableState.CompareTo(m_lastRevTableState_SelectedMode);
                m_lastRevTableState_SelectedMode = revTableState;
            }
            else
            {
                revTableState.CompareTo(m_lastRevTableState_AllMode);
                m_lastRevTableState_AllMode = revTableState;
            }

            //if there has been a change in the table state
            if (bForceReload || revTableState.TableDefQueryChanged ||
                revTableState.SortColumnsChanged || revTableState.GroupedColumnsChanged)
                LoadRecordIDs(revTableState);

            if (UseSelection)
            {
                // Puts the selection into load order, because FindAll walks m_listOfRecords in
                // sequence. With records loaded as 10, 20, 30 and selection [30, 10], the result
                // is [10, 30]; IDs with no cached record drop out of the selection.
                List<RevTableRecord> selectedRecords = m_listOfRecords.FindAll(x => m_lstOfSelectedRecordIDs.Contains(((int)x["RECORDID"])));
                List<int> recordIDs = selectedRecords.Select(x => (int)x["RECORDID"]).ToList();
                m_lstOfSelectedRecordIDs.Clear();
                m_lstOfSelectedRecordIDs.AddRange(recordIDs);
            }

            //Sync the grouped data after the Sort order is determined
            if (revTableState.GroupedColumns != null && revTableState.GroupedColumns.Count > 0)
                SyncGroups();

        }

        /// <summary>
        /// Rebuilds the group tree from the cached records without querying the table. It relies on
        /// m_listOfRecords being ordered by the grouped columns first, which the ORDER BY from
        /// GetSortedColumns provides.
        /// </summary>
        private void SyncGroups()
        {
            RevTableGroupList prevGroupState = null;
            if (m_listGroups != null && m_listGroups.Count > 0)
            {
                // When PreserveGroups is set, the current group state is captured before clearing
                // and put back with SetGroupState once the tree is rebuilt.
                if (m_listGroups.PreserveGroups)
                {
                    prevGroupState = m_listGroups.GetGroupState();
                    m_listGroups.Clear();
                }
                else
                    m_listGroups.Clear();
            }

            RevTableGroupRecord groupRecord = null;

            List<RevTableRecord> ListOfRecords = null;
            // In selection mode only the selected records are grouped, still in load order.
            if (UseSelection)
                ListOfRecords = m_listOfRecords.FindAll(x => m_lstOfSelectedRecordIDs.Contains(((int)x["RECORDID"])));
            else
                ListOfRecords = m_listOfRecords;

            string strGroupByField = "";
            int recordCount = 0, level = 0, lastLevel = -1;

            // Grouped column names in the stored dictionary's order; index 0 is the outermost
            // grouping.
            var colNames = UseSelection ? m_lastRevTableState_SelectedMode.GroupedColumns.Keys.ToList() : m_lastRevTableState_AllMode.GroupedColumns.Keys.ToList();

            // One pass over the records that opens a new header wherever two neighbours differ.
            // For groups STATUS then SEVERITY and rows (A,1),(A,1),(A,2),(B,1): row 0 creates A
            // with child 1; row 1 matches, so the count becomes 2; row 2 differs at level 1,
            // closes child 1 with 2 and opens child 2 under A; row 3 differs at level 0 and opens
            // B with child 1.
            for (int i = 0; i < ListOfRecords.Count; i++)
            {
                if (i != 0)
                {
                    // Compares only the grouped columns of the previous and current record.
                    // GroupLevel then tells at which grouped column they first differ.
                    var edit_equalToRecord = m_revTableRecordEqualityComparer.Equals(ListOfRecords[i - 1], ListOfRecords[i]);
                    if (edit_equalToRecord)
                        recordCount++;
                    else
                    {
                        // Closes the group that just ended with the number of records it ran for,
                        // before groupRecord is replaced by the new deepest group.
                        groupRecord.RecordCount = recordCount;
                        lastLevel = level;
                        level = m_revTableRecordEqualityComparer.GroupLevel;
                        int fieldIndex = level;
                        strGroupByField = colNames[fieldIndex];
                        // The new header is placed at the level where the records differed.
                        // CreateGroupByRecord also adds child headers for the deeper grouped
                        // columns and returns the deepest one, which is the group the following
                        // equal records are counted into.
                        groupRecord = CreateGroupByRecord(ListOfRecords[i], strGroupByField, ListOfRecords[i][strGroupByField], level, lastLevel, out level, out lastLevel);
                        recordCount = 1;
                    }
                }
                else
                {
                    // The first record always opens a top-level group. lastLevel is set to -1 so
                    // CreateGroupByRecord sees a level change and builds the full chain of child
                    // headers.
                    object value1 = ListOfRecords[i][colNames[0]];
                    level = 0;
                    lastLevel = -1;
                    groupRecord = CreateGroupByRecord(ListOfRecords[i], colNames[0], value1, level, lastLevel, out level, out lastLevel);
                    recordCount++;
                }
            }
            // The last group has no following record to close it, so its count is set here;
            // UpdateGroupRowCounts then sums child counts into their parents.
            if (null != groupRecord)
            {
                groupRecord.RecordCount = recordCount;
                UpdateGroupRowCounts();
            }

            // Reapplies the captured state only when there is a rebuilt tree to apply it to.
            if (null != prevGroupState && null != m_listGroups && m_listGroups.Count > 0)
                m_listGroups.SetGroupState(prevGroupState);
        }


        /// <summary>
        /// This call initializes a static singleton instance
        /// </summary>
        /// <param name="fields"></param>
        public void UpdateRevTableProperties(RevTableFields fields)
        {
            // Changes the field set on the shared properties singleton, so every instance using it
            // sees the change.
            m_revTableProperties.ModifyFields(fields);
        }

        /// <summary>
        /// Inserts one field at Index in the shared properties, with its visibility flag.
        /// </summary>
        public void UpdateRevTableProperties(IField ipFieldAdded, bool bVisible, int Index)
        {
            m_revTableProperties.AddField(ipFieldAdded, bVisible, Index);
        }

        /// <summary>
        /// Returns -1 for a negative index, an empty list or an index past the end. With IDs [7, 9,
        /// 12], index 1 gives 9 and index 3 gives -1.
        /// </summary>
        public int GetRecordAtIndex(int iIndex, bool bFromSelectionOnly)
        {
            if (0 > iIndex)
                return -1;

            if (bFromSelectionOnly)
            {
                if (0 >= m_lstOfSelectedRecordIDs.Count ||
                    iIndex >= m_lstOfSelectedRecordIDs.Count)
                    return -1;
                else
                    return m_lstOfSelectedRecordIDs[iIndex];
            }
            else
            {
                if (0 >= m_lstOfRecordIDs.Count ||
                    iIndex >= m_lstOfRecordIDs.Count)
                    return -1;
                else
                    return m_lstOfRecordIDs[iIndex];
            }

        }

        /// <summary>
        /// A linear IndexOf, so the cost grows with list size; the result is -1 for an empty list
        /// or an ID that is not present.
        /// </summary>
        public int GetIndexForRecord(int iRecordID, bool bFromSelectionOnly)
        {
            if (bFromSelectionOnly)
            {
                if (0 >= m_lstOfSelectedRecordIDs.Count)
                    return -1;
                else
                    return m_lstOfSelectedRecordIDs.IndexOf(iRecordID);
            }
            else
            {
                if (0 >= m_lstOfRecordIDs.Count)
                    return -1;
                else
                    return m_lstOfRecordIDs.IndexOf(iRecordID);
            }
        }
        /// <summary>
        /// Reads the row straight from the table instead of the cache, so it returns the stored
        /// values. Only the first matching row is used, its grid index comes from the cached lists
        /// (-1 if absent), and the result is null when no row matches.
        /// </summary>
        public RevTableRecord GetRecord(int RecordID, bool bFromSelectionOnly)
        {
            ITable ipTable = ((_IRevTableAccessTable)m_revTable).getITable();
            IQueryFilter queryFilter = new QueryFilterClass();
            // Filters on the RECORDID field, with the integer inlined into the where clause.
            queryFilter.WhereClause = "RECORDID = " + RecordID;
            ICursor cursor;
            cursor = ipTable.Search(queryFilter, false);
            IRow row;
            row = cursor.NextRow();    //Will there be only 1 row
            RevTableRecord record = null;
            if (null != row)
            {
                int iIndex = GetIndexForRecord(RecordID, bFromSelectionOnly);
                record = new RevTableRecord(row, iIndex, m_revTableProperties);
            }
            return record;
        }

        /// <summary>
        /// Replaces the selection with every loaded ID that is not currently selected.
        /// </summary>
        public bool InvertSelection()
        {
            return InvertSelectedRecordIDs();
        }

        /// <summary>
        /// Replaces the selection with a copy of the whole ID list.
        /// </summary>
        public bool SelectAll()
        {
            return SelectAllRecordIDs();
        }

        /// <summary>
        /// Builds a fixed-width text report of the group tree. It has three header lines (user,
        /// session, definition query), then a table with one column per grouped field plus a
        /// frequency column, one row per leaf group and a blank row after each top-level group. It
        /// returns an empty string when there are no groups.
        /// </summary>
        public string GenerateStatistics(string strSessionName, string strUserName, PropertyDescriptorCollection properties)
        {
            StringBuilder grpVals = new StringBuilder();
            if (null != m_listGroups && m_listGroups.Count > 0)
            {
                grpVals.Append(ReviewerDesktopDotNet.RevTableStatsSummaryHeader1);
                grpVals.Append(strUserName);
                grpVals.Append("\r\n");
                grpVals.Append(ReviewerDesktopDotNet.RevTableStatsSummaryHeader2);
                grpVals.Append(strSessionName);
                grpVals.Append("\r\n");
                grpVals.Append(ReviewerDesktopDotNet.RevTableStatsSummaryHeader3);
                // The definition query is always taken from the all-records snapshot, even when
                // UseSelection is on.
                grpVals.Append(m_lastRevTableState_AllMode.TableDefQuery);
                grpVals.Append("\r\n\r\n");


                // The grouped columns of the current mode give the report columns, with their
                // dictionary order as the left-to-right order.
                var colNames = UseSelection ? m_lastRevTableState_SelectedMode.GroupedColumns : m_lastRevTableState_AllMode.GroupedColumns;
                List<string> headerLabels = new List<string>();
                Dictionary<string, PropertyDescriptor> propertyByFieldName = null;
                if (properties == null)
                    headerLabels = colNames.Keys.ToList();
                else
                {
                    // A case-insensitive lookup of descriptors by field name, so
                    // GetGroupRowDescription can show domain descriptions. A grouped field with no
                    // matching descriptor aborts the report with an exception.
                    propertyByFieldName = new Dictionary<string, PropertyDescriptor>(StringComparer.OrdinalIgnoreCase);
                    foreach (var kvp in colNames)
                    {
                        PropertyDescriptor pd = properties.Find(kvp.Key, true);
                        if (pd == null)
                            throw new Exception(string.Format("Unable to get PropertyDescriptor for {0}", kvp.Key));
                        headerLabels.Add(pd.DisplayName);
                        propertyByFieldName.Add(pd.Name, pd);
                    }
                }
                // The frequency column is always last, and leaf rows put their record count in it.
                headerLabels.Add(ReviewerDesktopDotNet.GenerateStatsFrequency);

                // First get all the row descriptions
                int[] colWidths = new int[headerLabels.Count + 1];
                // Get the the longest length for each column
                for (int i = 0; i < headerLabels.Count; i++)
                    colWidths[i] = headerLabels[i].Length + 2;

                // Rows are keyed 0, 1, 2 and so on by taking the count at each insert, so report
                // rows follow the depth-first walk of the tree.
                Dictionary<int, string[]> dictOfGroupedRowVals = new Dictionary<int, string[]>();
                // One buffer for the whole walk: each level overwrites its own slot, and a leaf
                // row copies the current path of values out of it.
                string[] parentVals = new string[headerLabels.Count];
                for (int i = 0; i < m_listGroups.Count; i++)
                {
                    RevTableGroupRecord topGroupRec = m_listGroups[i];
                    GetGroupRowDescription(topGroupRec, parentVals, dictOfGroupedRowVals, colWidths, 0, propertyByFieldName);
                    // A row of single spaces separates top-level groups in the output.
                    string[] spaces = new string[parentVals.Length];
                    for (int j = 0; j < spaces.Length; j++)
                        spaces[j] = " ";
                    dictOfGroupedRowVals.Add(dictOfGroupedRowVals.Count, spaces);
                }

                // Builds composite-format items such as {0,-8}, which left-align a value padded to
                // its column width; a header "STATUS" of length 6 gets width 8.
                List<string> lstOfTabs = new List<string>();
                for (int i = 0; i < headerLabels.Count; i++)
                    lstOfTabs.Add("{0," + '-' + colWidths[i] + "}");
                //Write out column names
                for (int i = 0; i < headerLabels.Count; i++)
                    grpVals.Append(string.Format(lstOfTabs[i], headerLabels[i]));

                // Ends the header line before the underline row.
                grpVals.Append("\r\n");
                // Write out "=" characters
                for (int i = 0; i < headerLabels.Count - 1; i++)
                    grpVals.Append(new string('=', colWidths[i] - 1) + " ");

                // The last column's underline runs its full width, while the others use one "="
                // fewer followed by a space. Widths 8 and 11 give "======= " then "===========".
                grpVals.Append(new string('=', colWidths[headerLabels.Count - 1]) + "\r\n");

                // Write out the row details
                foreach (var row in dictOfGroupedRowVals)
                {
                    // Each row array has one value per header column, so the i-th format item pads
                    // it to that column's width.
                    string[] vals = row.Value;
                    for (int i = 0; i < vals.Length; i++)
                        grpVals.Append(string.Format(lstOfTabs[i], vals[i]));
                    grpVals.Append("\r\n");
                }
            }
            return grpVals.ToString();
        }

        /// <summary>
        /// Updates values of only the revTableRecordTarget with that of revTableRecordSource
        /// The OBjectId of both needs to be the same for the affect to be visible
        /// </summary>
        /// <param name="revTableRecordSource"></param>
        /// <param name="revTableRecordTarget"></param>
        public void UpdateRevTableRecord(RevTableRecord revTableRecordSource, RevTableRecord revTableRecordTarget)
        {
            //These 2 objectIds should be the same if not, it'll throw an exception
            revTableRecordTarget.UpdateRevTableRecord(revTableRecordSource);
        }

        /// <summary>
        /// Applies edits made to the table to the cached lists according to the mode. The returned
        /// list holds the records created or moved, for the grid to refresh. A null or empty OID
        /// list, or any other mode, returns an empty list.
        /// </summary>
        public BindingList<RevTableRecord> UpdateModel(IRowBuffer ipRowBuffer, List<int> lstOIDsToUpdate, List<string> lstUpdatedSubfields, eUpdateModelMode updateModelMode)
        {
            BindingList<RevTableRecord> recordsUpdated = new BindingList<RevTableRecord>();

            if (null == lstOIDsToUpdate || 0 >= lstOIDsToUpdate.Count)
                return recordsUpdated;

            if (eUpdateModelMode.revUMMAdd == updateModelMode)
            {
                foreach (int OID in lstOIDsToUpdate)
                {
                    // All added OIDs share the same row buffer for their values; each gets its own
                    // record and sorted insert position.
                    RevTableRecord record = AddRow(ipRowBuffer, OID);
                    if (null != record)
                        recordsUpdated.Add(record);
                }
            }
            else if (eUpdateModelMode.revUMMDelete == updateModelMode)
            {
                //For deleted rows only...
                foreach (int OID in lstOIDsToUpdate)
                {
                    // DeleteRow builds a placeholder that carries the old sort values, so group
                    // counts can still be found after the cached record is gone.
                    RevTableRecord record = DeleteRow(OID);
                    if (null != record)
                        recordsUpdated.Add(record);
                }
            }
            else if (eUpdateModelMode.revUMMUpdate == updateModelMode)
            {
                foreach (int OID in lstOIDsToUpdate)
                {
                    // UpdateRow moves the record only when a changed field is part of the sort;
                    // otherwise it just copies the changed values.
                    RevTableRecord record = UpdateRow(ipRowBuffer, OID, lstUpdatedSubfields);
                    if (null != record)
                        recordsUpdated.Add(record);
                }
            }
            return recordsUpdated;
        }
        #endregion

        #region Refresh data table
        /// <summary>
        /// StartEditing on underlying table. Depending upon whether underlying worksapce supports Undo/Redo
        /// the alternate logic is applied
        /// </summary>
        public bool StartEditing()
        {
            // Opens an edit session on the reviewer table and decides whether this class tracks
            // undo and redo. Fresh stacks are created each time, so tracking from any earlier
            // session is dropped. Exceptions are rethrown to the caller.
            try
            {
                m_revTable.StartEditing(true);
                //decide on whether to use the data access's handling of undo redo operations or the underlying
                // worksapce mechanism that clears each edit op        
                if (CanUndoRedo) // if the workspace is SDE no need to do the undo redo on the rev worksapce               
                {
                    // Tracking turns on only for workspaces where CanUndoRedo is true;
                    // OnRevTableStopEditOperation checks this flag before recording anything.
                    m_bTrackUndoRedoChanges = true;
                    m_stackOfEditChanges_Undos = new Stack<EditChanges>();
                    m_stackOfEditChanges_Redos = new Stack<EditChanges>();
                }
                else
                {
                    m_bTrackUndoRedoChanges = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Stop editing on underlying model
        /// </summary>
        /// <param name="editorOptionArgs"></param>
        /// <returns></returns>
        public bool StopEditing(EditorOptionArgs editorOptionArgs)
        {
            // Ends the edit session. When saving, a COMException carrying the access-conflict code
            // is handled according to SaveOption, and other errors are rethrown. When discarding,
            // the session's changes are read first and then reversed in the cached lists. Both
            // undo stacks are cleared before returning.
            bool bStopEditing = false;
            if (editorOptionArgs.SaveEdits)
            {
                try
                {
                    m_revTable.StopEditing(editorOptionArgs.SaveEdits);
                    bStopEditing = true;
                }
                catch (COMException comex)
                {
                    // Only this COM error code gets special handling; any other COMException is
                    // rethrown unchanged by the else branch.
                    int stopEditAccessConflictErr = unchecked((int)0x80041105);
                    if (stopEditAccessConflictErr == comex.ErrorCode)
                    {
                        // With KeepEditsAndContinue this path always ends in an exception: a true
                        // Reconcile result becomes SaveEditConflictException, and false becomes
                        // SaveEditVersionRedefinedException.
                        if (editorOptionArgs.SaveOption == SaveOption.KeepEditsAndContinue)
                        {
                            if (false != m_revTable.Reconcile(false, false, editorOptionArgs.ChildWins, editorOptionArgs.ColumnLevel))
                            {
                                throw new SaveEditConflictException();
                            }
                            else
                                throw new SaveEditVersionRedefinedException(comex.Message, comex);
                        }
                        else if (editorOptionArgs.SaveOption == SaveOption.AutoSaveNoConflict)
                        {
                            // With AutoSaveNoConflict a true Reconcile result is raised as a
                            // conflict; otherwise the save is tried once more without a retry
                            // loop.
                            if (false != m_revTable.Reconcile(false, false, editorOptionArgs.ChildWins, editorOptionArgs.ColumnLevel))
                            {
                                throw new SaveEditConflictException();
                            }
                            else
                            {
                                m_revTable.StopEditing(editorOptionArgs.SaveEdits);
                                bStopEditing = true;
                            }
                        }
                        else if (editorOptionArgs.SaveOption == SaveOption.AutoSaveAll)
                        {
                            // AutoSaveAll hands off to the retry loop, which reconciles and saves
                            // again with growing waits.
                            bStopEditing = AutoSaveEdits(editorOptionArgs);
                        }
                        else
                        {
                            throw new SaveEditVersionRedefinedException(comex.Message, comex);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
                catch
                {
                    throw;
                }
            }
            else
            {
                //don't save edits
                //before stop editing check if the ReviewedTable has the changes
                //if true, refersh the records to get the new state, 
                //else keeep the in memeory records as it is
                try
                {
                    // Each FindChanges call below overwrites this flag, so the test after
                    // StopEditing reflects the last call that ran.
                    bool blnHasEditChanges = false;

                    List<EditChanges> lstOfChangesToUpdate = new List<EditChanges>();
                    // The changes must be read before StopEditing, because FindChanges works only
                    // while the table is being edited. Reading them with add mode also appends the
                    // inserted rows to m_listOfRecords, and delete mode removes cached rows.
                    if (CanUndoRedo)
                    {
                        EditChanges editChanges = new EditChanges();
                        blnHasEditChanges = FindChanges(esriEditDataChangesType.esriEditDataChangesWithinSession, eUpdateModelMode.revUMMAdd, ref editChanges);
                        if (blnHasEditChanges)
                            lstOfChangesToUpdate.Add(editChanges);

                        EditChanges editChanges1 = new EditChanges();
                        blnHasEditChanges = FindChanges(esriEditDataChangesType.esriEditDataChangesWithinSession, eUpdateModelMode.revUMMDelete, ref editChanges1);
                        if (blnHasEditChanges)
                            lstOfChangesToUpdate.Add(editChanges1);

                        EditChanges editChanges2 = new EditChanges();
                        blnHasEditChanges = FindChanges(esriEditDataChangesType.esriEditDataChangesWithinSession, eUpdateModelMode.revUMMUpdate, ref editChanges2);
                        if (blnHasEditChanges)
                            lstOfChangesToUpdate.Add(editChanges2);
                    }

                    // Ends the session without saving; from here on the cache is reconciled to the
                    // discarded state.
                    m_revTable.StopEditing(editorOptionArgs.SaveEdits);
                    bStopEditing = true;
                    if (blnHasEditChanges)
                    {
                        // UpdateChanges reverses each change in the cache: added records are
                        // removed, deleted ones put back, and updated ones re-read from the table.
                        // It returns false only for an empty list, and then a sync of the current
                        // mode is used instead.
                        bool updated = UpdateChanges(lstOfChangesToUpdate);
                        if (!updated)
                        {
                            if (UseSelection)
                                Sync(m_lastRevTableState_SelectedMode, false);
                            else
                                Sync(m_lastRevTableState_AllMode, false);
                        }
                    }
                    else
                    {
                        // With no changes found, a full reload is forced only for workspaces
                        // without undo support; undo-capable ones re-sync without a reload.
                        if (UseSelection)
                            Sync(m_lastRevTableState_SelectedMode, !CanUndoRedo);
                        else
                            Sync(m_lastRevTableState_AllMode, !CanUndoRedo);
                    }

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            //clear the stack of edit changes
            m_stackOfEditChanges_Undos?.Clear();
            // Both stacks are emptied on either path. The null-conditional calls cover sessions
            // where StartEditing did not create them.
            m_stackOfEditChanges_Redos?.Clear();

            return bStopEditing;
        }

        /// <summary>
        /// Undo
        /// </summary>
        /// <returns></returns>
        public eUpdateModelMode UndoLastOperation()
        {
            // Undoes in the geodatabase first, then pops the matching EditChanges and reverses it
            // in the cached lists. It swaps add and delete so the same object describes the redo,
            // and pushes it on the redo stack. Exceptions are swallowed; revUMMUnknown comes back
            // when there is no table, the undo throws or the stack is empty.
            eUpdateModelMode operation = eUpdateModelMode.revUMMUnknown;
            try
            {
                if (null != m_revTable)
                {
                    m_revTable.UndoLastOp();

                    //Update the grid with the changes after undo, they are available in m_stackOfEditChanges_Undos
                    try
                    {
                        if (null != m_stackOfEditChanges_Undos)
                        {
                            if (m_stackOfEditChanges_Undos.Count > 0)
                            {
                                EditChanges editChanges = m_stackOfEditChanges_Undos.Pop();
                                if (null != editChanges)
                                {
                                    operation = editChanges.UpdateMode;
                                    List<EditChanges> listUndoEditChanges = new List<EditChanges>();
                                    listUndoEditChanges.Add(editChanges);

                                    // UpdateChanges treats the mode as the change to reverse. If
                                    // the operation added record 42, the undo entry is add {42},
                                    // so record 42 is removed from the lists.
                                    UpdateChanges(listUndoEditChanges);

                                    // After the swap, add {42} becomes delete {42} on the redo
                                    // stack, which tells RedoLastOperation to put record 42 back.
                                    if (editChanges.UpdateMode == eUpdateModelMode.revUMMAdd)
                                    {
                                        //the edit changes were for added, new edit changes created will be for delete as the d action will be sent to undo UMx with two infos, edit change list and undo mode
                                        editChanges.UpdateMode = eUpdateModelMode.revUMMDelete;
                                    }
                                    else if (editChanges.UpdateMode == eUpdateModelMode.revUMMDelete)
                                    {
                                        editChanges.UpdateMode = eUpdateModelMode.revUMMAdd;
                                    }

                                    // Requires the redo stack, which exists whenever the undo
                                    // stack does, since StartEditing creates both together.
                                    m_stackOfEditChanges_Redos.Push(editChanges);
                                }
                            }
                        }
                        return operation;
                    }
                    catch (Exception)
                    {
                        return operation;
                    }
                }
            }
            catch (Exception)
            {
                return operation;
            }
            return operation;
        }

        /// <summary>
        /// Redo
        /// </summary>
        /// <returns></returns>
        public eUpdateModelMode RedoLastOperation()
        {
            // Mirror of UndoLastOperation. It redoes in the geodatabase, pops from the redo stack,
            // applies the entry with UpdateChanges, swaps add and delete back, and pushes the
            // entry on the undo stack. For delete {42}, record 42 is re-added from its stored
            // copy, and the entry returns to the undo stack as add {42}.
            eUpdateModelMode operation = eUpdateModelMode.revUMMUnknown;
            try
            {
                if (null != m_revTable)
                {
                    m_revTable.RedoLastAction();

                    //Update the grid with the changes after redo, they are available in m_stackOfEditChanges_Redos
                    try
                    {
                        if (null != m_stackOfEditChanges_Redos)
                        {
                            if (m_stackOfEditChanges_Redos.Count > 0)
                            {
                                EditChanges editChanges = m_stackOfEditChanges_Redos.Pop();
                                if (null != editChanges)
                                {
                                    operation = editChanges.UpdateMode;
                                    List<EditChanges> listUndoEditChanges = new List<EditChanges>();
                                    listUndoEditChanges.Add(editChanges);

                                    UpdateChanges(listUndoEditChanges);

                                    // Swapping back means undoing the redone step later reverses
                                    // the original action again.
                                    if (editChanges.UpdateMode == eUpdateModelMode.revUMMAdd)
                                    {
                                        //the edit changes were for added, new edit changes created will be for delete as the d action will be sent to undo UMx with two infos, edit change list and undo mode
                                        editChanges.UpdateMode = eUpdateModelMode.revUMMDelete;
                                    }
                                    else if (editChanges.UpdateMode == eUpdateModelMode.revUMMDelete)
                                    {
                                        editChanges.UpdateMode = eUpdateModelMode.revUMMAdd;
                                    }

                                    m_stackOfEditChanges_Undos.Push(editChanges);
                                }
                            }
                        }
                        return operation;
                    }
                    catch (Exception)
                    {
                        return operation;
                    }
                }
            }
            catch (Exception)
            {
                return operation;
            }
            return operation;
        }

        /// <summary>
        /// Writes a record's dirty properties back to its row in one edit operation. It returns
        /// false when the record is null, an edit operation is already open, no row buffer is
        /// available, no dirty field maps to the table, or the update throws.
        /// </summary>
        public bool UpdateRevTable(RevTableRecord revTableRecordToUpdate)
        {
            if (null == revTableRecordToUpdate || m_revTable.InEditOperation)
                return false;



            IRowBuffer rowBuffer = m_revTable.QueryRowBuffer();
            string subFields = "";
            if (null != rowBuffer)
            {
                PropertyDescriptorCollection propertyDescriptorCollection = revTableRecordToUpdate.GetProperties();
                foreach (PropertyDescriptor propertyDesc in propertyDescriptorCollection)
                {
                    if (propertyDesc is RevTableRecordPropertyDescriptor)
                    {
                        RevTableRecordPropertyDescriptor propDesc = propertyDesc as RevTableRecordPropertyDescriptor;
                        // RECORDID is the row key in the where clause below, so it is not copied
                        // into the buffer.
                        if (propDesc.property.Name != "RECORDID")
                        {
                            if (propDesc.property.DirtyFlag)
                            {
                                // A dirty property with no matching table field is skipped, but
                                // its dirty flag is still cleared below.
                                int iField = m_revTable.FindField(propDesc.property.Name);
                                if (-1 != iField)
                                {
                                    // Builds the comma-separated SubFields list, for example
                                    // "STATUS,NOTES", so only changed columns are written.
                                    if (string.IsNullOrEmpty(subFields))
                                    {
                                        subFields = propDesc.property.Name;
                                    }
                                    else
                                    {
                                        subFields = subFields + "," + propDesc.property.Name;
                                    }
                                    object objVal = revTableRecordToUpdate[propDesc.property.Name];
                                    // Null values are not copied into the row buffer.
                                    if (null != objVal)
                                    {
                                        rowBuffer.set_Value(iField, objVal);
                                    }
                                }
                                // The flag is cleared as soon as the value is staged, before the
                                // update is known to succeed.
                                propDesc.property.DirtyFlag = false;
                            }
                        }
                    }
                }
            }
            else
                return false;

            bool blnSuccess = false;
            try
            {
                if (!string.IsNullOrEmpty(subFields))
                {
                    // SubFields restricts UpdateQueriedRows to the changed columns, and the where
                    // clause restricts it to this record's row.
                    m_ipQueryFilter = null;
                    m_ipQueryFilter = new QueryFilterClass();
                    if (!string.IsNullOrEmpty(subFields))
                        m_ipQueryFilter.SubFields = subFields;

                    m_ipQueryFilter.WhereClause = "RECORDID = " + revTableRecordToUpdate["RECORDID"];
                    // Wrapping the update in an edit operation makes it one step that can be
                    // aborted on failure, and it is the point where OnRevTableStopEditOperation
                    // can record the change.
                    m_revTable.StartEditOperation();
                    m_revTable.UpdateQueriedRows(m_ipQueryFilter, rowBuffer);      // The OID has already been populated
                    m_revTable.StopEditOperation();
                    blnSuccess = true;
                }
            }
            catch (Exception)
            {
                blnSuccess = false;
                // Aborts only if the failure left the operation open, so an exception raised after
                // StopEditOperation is not followed by a second abort.
                if(m_revTable.InEditOperation)
                    m_revTable.AbortEditOperation();
            }
            finally
            {
                if (null != rowBuffer)
                {
                    // The row buffer is a COM object and is released whether or not the update
                    // succeeded.
                    Marshal.ReleaseComObject(rowBuffer);
                    rowBuffer = null;
                }
            }
            return blnSuccess;
        }
        #endregion


        /// <summary>
        /// Captures the changes of the edit operation that just ended and pushes one EditChanges on
        /// the undo stack, choosing adds first, then deletes, then updates. It runs only when
        /// tracking is on. The add and delete reads also change m_listOfRecords: inserted rows are
        /// appended and deleted rows removed.
        /// </summary>
        public void OnRevTableStopEditOperation()
        {
            bool bFoundChanges = false;
            if (m_bTrackUndoRedoChanges)
            {
                EditChanges editChanges = null;

                EditChanges editChangesAdd = new EditChanges();
                // Within-operation changes cover just the last edit operation, not the whole
                // session, so one undo entry matches one geodatabase undo step.
                bFoundChanges = FindChanges(esriEditDataChangesType.esriEditDataChangesWithinOperation, eUpdateModelMode.revUMMAdd, ref editChangesAdd);

                EditChanges editChangesDel = new EditChanges();
                bFoundChanges = FindChanges(esriEditDataChangesType.esriEditDataChangesWithinOperation, eUpdateModelMode.revUMMDelete, ref editChangesDel);

                EditChanges editChangesUpd = new EditChanges();
                bFoundChanges = FindChanges(esriEditDataChangesType.esriEditDataChangesWithinOperation, eUpdateModelMode.revUMMUpdate, ref editChangesUpd);

                if (bFoundChanges)
                {
                    if (editChangesAdd.ListOfUpdatedOIDs.Count > 0)
                        editChanges = editChangesAdd;
                    else if (editChangesDel.ListOfUpdatedOIDs.Count > 0)
                        editChanges = editChangesDel;
                    else if (editChangesUpd.ListOfUpdatedOIDs.Count > 0)
                        editChanges = editChangesUpd;

                    //push the finds into the undo stack for future needs
                    m_stackOfEditChanges_Undos.Push(editChanges);
                }
            }
        }



        #region IDisposable Members


        /// <summary>
        /// Managed state is cleared only when disposing is true. The cached records are disposed,
        /// the shared properties singleton is removed, and the last query filter is released on
        /// both paths. The flag makes repeat calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!m_blnIsDisposed)
            {
                if (disposing)
                {
                    if (null != m_lstOfRecordIDs)
                    {
                        m_lstOfRecordIDs.Clear();
                        m_lstOfRecordIDs = null;
                    }
                    if (null != m_lstOfSelectedRecordIDs)
                    {
                        m_lstOfSelectedRecordIDs.Clear();
                        m_lstOfSelectedRecordIDs = null;
                    }
                    if (null != m_listOfRecords)
                    {
                        // Each cached record is disposed before the list is emptied.
                        foreach (RevTableRecord record in m_listOfRecords)
                            record.Dispose();
                        m_listOfRecords.Clear();
                    }

                    if (null != m_listGroups)
                    {
                        //Groups Does not have its own List of records
                        //so nothing to dispose here
                        m_listOfRecords.Clear();
                    }

                    if (null != m_revTableProperties)
                    {
                        // The singleton is shared through the static field, so other live
                        // instances lose it as well.
                        RevTablePropertiesManager.RemoveInstance();
                    }
                }

                if (null != m_ipQueryFilter)
                {
                    // The filter is a COM object and is released even on the finalizer path.
                    Marshal.ReleaseComObject(m_ipQueryFilter);
                    m_ipQueryFilter = null;
                }
                m_blnIsDisposed = true;

            }
        }
        // do not change this code - please add clean-up code to Dispose( bool).
        public void Dispose()
        {
            // Suppressing finalization after explicit disposal avoids a second clean-up pass.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion


        #region private methods

        #region Loading records cycle

        /// <summary>
        /// Full reload. It queries the table with the definition query, reads only the sort fields
        /// and RECORDID, and orders rows by grouped then sort columns. In one pass it fills
        /// m_lstOfRecordIDs and m_listOfRecords and builds the group tree. The stored state for the
        /// current mode must already be set, which Sync does first.
        /// </summary>
        private void LoadRecordIDs(RevTableState revTableState)
        {
            if (null != m_listOfRecords)
            {
                m_listOfRecords.Clear();
            }
            else
            {
                m_listOfRecords = new List<RevTableRecord>();
            }

            RevTableGroupList prevGroupState = null;
            // When PreserveGroups is set, the group state is kept to be restored once the tree is
            // rebuilt.
            if (null != m_listGroups && m_listGroups.Count > 0)
            {
                if (m_listGroups.PreserveGroups)
                {
                    prevGroupState = m_listGroups.GetGroupState();
                    m_listGroups.Clear();
                }
                else
                    m_listGroups.Clear();
            }

            // The comparers are dropped here and rebuilt below from the new state, so the insert
            // helpers match the new sort and grouping.
            if (null != m_revTableRecordComparer)
            {
                m_revTableRecordComparer = null;
            }
            if (null != m_revTableRecordEqualityComparer)
            {
                m_revTableRecordEqualityComparer = null;
            }

            string tableDefQuery = "";
            // An empty definition query leaves the where clause empty, which reads every row.
            if (!string.IsNullOrEmpty(revTableState.TableDefQuery))
            {
                tableDefQuery = revTableState.TableDefQuery;
            }

            if (null == m_lstOfRecordIDs)
            {
                m_lstOfRecordIDs = new List<int>();
            }
            else
            {
                m_lstOfRecordIDs.Clear();
            }
            m_ipQueryFilter = null;
            m_ipQueryFilter = new QueryFilterClass();
            m_ipQueryFilter.WhereClause = tableDefQuery;
            // For sort columns {Severity: asc} this yields "SEVERITY,RECORDID".
            m_ipQueryFilter.SubFields = GetSubFieldsList(revTableState, true);
            // The ORDER BY text has to go in through PostfixClause on IQueryFilterDefinition2,
            // since IQueryFilter has no sort property.
            IQueryFilterDefinition2 queryFilterDef = m_ipQueryFilter as IQueryFilterDefinition2;

            string postfixClause = "";
            // Built from the stored snapshot, with grouped columns first, so rows come back
            // grouped in tree order.
            var sortedColumns = GetSortedColumns();

            // Remembers the RECORDID direction for the ID-list binary searches in the insert
            // helpers; if RECORDID is not sorted, the previous value stays.
            foreach (var kvp in sortedColumns)
            {
                if (string.Equals(kvp.Key, "RECORDID", StringComparison.InvariantCultureIgnoreCase))
                {
                    m_eRecordSortOrder = kvp.Value;
                    break;
                }
            }
            // Grouped {STATUS: asc} with sort {SEVERITY: desc} gives "ORDER BY STATUS ASC,SEVERITY
            // DESC"; no columns gives an empty clause and no postfix.
            postfixClause = GetSortClause(sortedColumns);
            if (!string.IsNullOrEmpty(postfixClause))
            {
                queryFilterDef.PostfixClause = postfixClause;
            }
            ITable table = ((_IRevTableAccessTable)m_revTable).getITable();
            IFields fields = table?.Fields;
            // Grouping equality uses only the grouped columns, while the ordering comparer uses
            // the sort columns. The second argument differs between the two.
            m_revTableRecordEqualityComparer = new RevTableRecordFieldsComparer(revTableState.GroupedColumns, false);
            m_revTableRecordComparer = new RevTableRecordFieldsComparer(revTableState.SortColumns, true);
            {
                ICursor cursor;
                // The recycling cursor reuses one row object, so each row is turned into a
                // RevTableRecord before NextRow is called again.
                cursor = table.Search(m_ipQueryFilter, true);
                IRow row;
                row = cursor.NextRow();
                {
                    int index = 0;
                    int recordCount = 0, level = 0, lastLevel = -1;
                    RevTableGroupRecord groupRecordLocal = null;
                    List<string> colNames = new List<string>();
                    // Grouped column names come from the stored snapshot for the current mode; an
                    // empty list turns off group building in the loop.
                    if (UseSelection)
                    {
                        if (m_lastRevTableState_SelectedMode.GroupedColumns != null && m_lastRevTableState_SelectedMode.GroupedColumns.Count > 0)
                            colNames.AddRange(m_lastRevTableState_SelectedMode.GroupedColumns.Keys.ToList());
                    }
                    else
                    {
                        if (m_lastRevTableState_AllMode.GroupedColumns != null && m_lastRevTableState_AllMode.GroupedColumns.Count > 0)
                            colNames.AddRange(m_lastRevTableState_AllMode.GroupedColumns.Keys.ToList());
                    }
                    while (null != row)
                    {
                        // The row OID is narrowed to int and stored in load order; this order is
                        // the grid order.
                        m_lstOfRecordIDs.Add((int)row.OID);

                        // index is the row's position in load order and becomes the record's grid
                        // index.
                        RevTableRecord tempRecord = new RevTableRecord(row, index, m_revTableProperties);
                        if (colNames.Count > 0)
                        {
                            if (m_listOfRecords.Count > 0)
                            {
                                // The new record is added to the cache only after this test, so
                                // the last cached entry is the previous row.
                                bool equalToLastRecord = m_revTableRecordEqualityComparer.Equals(m_listOfRecords[m_listOfRecords.Count - 1], tempRecord);
                                if (equalToLastRecord)
                                    recordCount++;
                                else
                                {
                                    // Closes the group that just ended with its count before the
                                    // new header is created.
                                    groupRecordLocal.RecordCount = recordCount;
                                    lastLevel = level;
                                    level = m_revTableRecordEqualityComparer.GroupLevel;
                                    int fieldIndex = level;
                                    string strGroupByField = colNames[fieldIndex];
                                    groupRecordLocal = CreateGroupByRecord(tempRecord, strGroupByField, tempRecord[strGroupByField], level, lastLevel, out level, out lastLevel);
                                    recordCount = 1;
                                }
                            }
                            else
                            {
                                // The first row opens the outermost group; its value is read from
                                // the raw row by field index.
                                string strGroupByField = colNames[0];
                                int iFieldIndex = fields.FindField(strGroupByField);
                                object objValue = row.get_Value(iFieldIndex);
                                level = 0;
                                lastLevel = -1;
                                groupRecordLocal = CreateGroupByRecord(tempRecord, strGroupByField, objValue, level, lastLevel, out level, out lastLevel);
                                recordCount++;
                            }
                        }

                        // Cached after the group test so the next row compares against this one.
                        m_listOfRecords.Add(tempRecord);
                        row = cursor.NextRow();
                        index++;
                    }

                    //set the last group record count
                    if (null != groupRecordLocal)
                    {
                        // The last group is closed here because no following row ends it; parent
                        // totals are then summed.
                        groupRecordLocal.RecordCount = recordCount;
                        UpdateGroupRowCounts();
                    }

                    if (null != prevGroupState && null != m_listGroups && m_listGroups.Count > 0)
                        m_listGroups.SetGroupState(prevGroupState);
                }
            }
        }

        /// <summary>
        /// Fetches full rows for one page of grid indexes. For IndexList [0, 1, 5] with IDs [10,
        /// 20, 30, 40, 50, 60] it queries " (RECORDID IN ( 10,20,60))" and maps {10:0, 20:1, 60:5},
        /// so each returned record carries its grid index. Out-of-range indexes are skipped, and an
        /// empty list comes back when none are valid.
        /// </summary>
        private BindingList<RevTableRecord> LoadChunk(RevTableState revTableState)
        {
            if (UseSelection)
            {
                // With nothing loaded in the list for the current mode, it returns early without
                // touching the table.
                if (0 >= m_lstOfSelectedRecordIDs.Count)
                    return new BindingList<RevTableRecord>();
            }
            else if (0 >= m_lstOfRecordIDs.Count)
                return new BindingList<RevTableRecord>();

            string revTableWhereClause = "";
            string queryFilterWhereClause = " (RECORDID IN ( ";
            string subFields = "";
            // Reads every table field except those the reviewer workspace marks as editable,
            // unlike the ID-only load.
            subFields = GetSubFieldsList(revTableState, false);
            var sortedColumns = GetSortedColumns();  // warning- This value can change at different place, ensure its consistent
            foreach (var kvp in sortedColumns)
            {
                if (string.Equals(kvp.Key, "RECORDID", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Refreshes the RECORDID direction from the current snapshot, as LoadRecordIDs
                    // does.
                    m_eRecordSortOrder = kvp.Value;
                    break;
                }
            }
            string postfixClause = GetSortClause(sortedColumns);

            if (null != m_revTable)
            {
                ////Get the IDs to select
                string ids = "";
                List<int> lstIndicies = revTableState.IndexList;
                Dictionary<int, int> recordIDToIndexMapping = new Dictionary<int, int>();
                // Indexes refer to the selection or to the whole list depending on UseSelection;
                // the bound check below uses that list's size.
                int iCount = UseSelection ? m_lstOfSelectedRecordIDs.Count : m_lstOfRecordIDs.Count;
                for (int i = 0; i < lstIndicies.Count; i++)
                {
                    int index = lstIndicies[i];
                    if (-1 < index && index < iCount)
                    {
                        if (string.IsNullOrEmpty(ids))
                        {
                            if (UseSelection)
                            {
                                int tempIndex = m_lstOfSelectedRecordIDs[index];
                                ids = tempIndex.ToString();
                                // A repeated index in IndexList makes this Add throw
                                // ArgumentException, because the same record ID would be mapped
                                // twice.
                                recordIDToIndexMapping.Add(m_lstOfSelectedRecordIDs[index], index);
                            }
                            else
                            {
                                int tempIndex = m_lstOfRecordIDs[index];
                                ids = tempIndex.ToString();
                                recordIDToIndexMapping.Add(m_lstOfRecordIDs[index], index);
                            }
                        }
                        else
                        {
                            if (UseSelection)
                            {
                                ids = ids + "," + m_lstOfSelectedRecordIDs[index].ToString();
                                recordIDToIndexMapping.Add(m_lstOfSelectedRecordIDs[index], index);
                            }
                            else
                            {
                                ids = ids + "," + m_lstOfRecordIDs[index].ToString();
                                recordIDToIndexMapping.Add(m_lstOfRecordIDs[index], index);
                            }
                        }
                    }
                }

                if (!string.IsNullOrEmpty(ids))
                {
                    // Closes both parentheses opened in queryFilterWhereClause.
                    revTableWhereClause = queryFilterWhereClause + ids + "))";
                }
                if (!string.IsNullOrEmpty(revTableWhereClause))
                {
                    IQueryFilter queryFilter = new QueryFilterClass();
                    queryFilter.WhereClause = revTableWhereClause;
                    queryFilter.SubFields = subFields;
                    IQueryFilterDefinition2 queryFilterDef = queryFilter as IQueryFilterDefinition2;

                    if (!string.IsNullOrEmpty(postfixClause))
                    {
                        // Rows come back in the same order as the grid, although each record takes
                        // its grid index from the mapping rather than from arrival order.
                        queryFilterDef.PostfixClause = postfixClause;
                    }

                    BindingList<RevTableRecord> records = new BindingList<RevTableRecord>();
                    ITable ipTable = ((_IRevTableAccessTable)m_revTable).getITable();
                    ICursor cursor;
                    cursor = ipTable.Search(queryFilter, true);
                    IRow row;
                    row = cursor.NextRow();
                    while (null != row)
                    {
                        // The row's OID must be one of the requested IDs, since the mapping lookup
                        // throws for any other key.
                        RevTableRecord record = new RevTableRecord(row, recordIDToIndexMapping[(int)row.OID], m_revTableProperties);
                        if (null != record)
                            records.Add(record);
                        row = cursor.NextRow();
                    }
                    return records;
                }
            }
            return new BindingList<RevTableRecord>();
        }

        /// <summary>
        /// Adds a group header at depth iLevel under the last branch of the tree. If the level
        /// changed from iLastLevel, it also adds headers for the deeper grouped columns from the
        /// record's values and returns the deepest one. With groups [A,B,C], level 0 builds A→B→C
        /// and returns level 2 and last level 1. A change at level 2 adds only a C header under the
        /// last B.
        /// </summary>
        private RevTableGroupRecord CreateGroupByRecord(RevTableRecord revTableRecord, string strGroupByField, object objGroupValue, int iLevel, int iLastLevel, out int iOutLevel, out int iOutLastLevel)
        {
            if (m_listGroups == null)
                m_listGroups = new RevTableGroupList();

            RevTableGroupRecord currentGroupRecord = null;
            Dictionary<string, eSortOrder> dictOfFieldsAndSortOrder = null;
            List<string> groupColumnNames = null;

            if (UseSelection)
            {
                dictOfFieldsAndSortOrder = m_lastRevTableState_SelectedMode.GroupedColumns;
                groupColumnNames = dictOfFieldsAndSortOrder.Keys.ToList();
            }
            else
            {
                dictOfFieldsAndSortOrder = m_lastRevTableState_AllMode.GroupedColumns;
                groupColumnNames = dictOfFieldsAndSortOrder.Keys.ToList();
            }

            // Level 0 means the outermost value changed, so a new top-level header is appended.
            if (0 == iLevel)
            {
                currentGroupRecord = new RevTableGroupRecord(strGroupByField, objGroupValue, null);

                // Defaults to ascending when the field has no entry in the grouped columns.
                eSortOrder eSortOrder = eSortOrder.eAscending;
                if (dictOfFieldsAndSortOrder.ContainsKey(strGroupByField))
                {
                    eSortOrder = dictOfFieldsAndSortOrder[strGroupByField];
                }
                currentGroupRecord.SortOrder = eSortOrder;

                m_listGroups.Add(currentGroupRecord);
            }
            else
            {
                // Walks down the last branch: at each depth below iLevel it steps into the last
                // child, and at depth iLevel it appends the new header.
                int k = 1;
                RevTableGroupRecord rtGroupRecord = m_listGroups[m_listGroups.Count - 1];
                for (; k < groupColumnNames.Count; k++)
                {
                    if (k == iLevel)
                    {
                        currentGroupRecord = rtGroupRecord.AddChildGroup(strGroupByField, objGroupValue);

                        eSortOrder eSortOrder = eSortOrder.eAscending;
                        if (dictOfFieldsAndSortOrder.ContainsKey(strGroupByField))
                        {
                            eSortOrder = dictOfFieldsAndSortOrder[strGroupByField];
                        }
                        currentGroupRecord.SortOrder = eSortOrder;
                        break;
                    }
                    else
                    {
                        // The last child is the current branch because groups are built in row
                        // order.
                        if (rtGroupRecord.HasChildGroups)
                            rtGroupRecord = rtGroupRecord.ChildGroups[rtGroupRecord.ChildGroups.Count - 1];
                    }
                }
            }
            // now insert the rest of the group fields after the last group field
            if (groupColumnNames.Count > 1 && iLevel < groupColumnNames.Count - 1)
            {
                // When the level is unchanged, the header just created is already the deepest and
                // no children are added.
                if (Math.Abs(iLevel - iLastLevel) > 0)
                {
                    // Each step adds the next grouped column's value from this record. For groups
                    // [A,B,C] starting at level 0, B and then C are added, and iLevel ends at 2.
                    for (; iLevel < groupColumnNames.Count - 1; iLevel++)
                    {
                        string strFieldToGroupBy = groupColumnNames[iLevel + 1];
                        object objValue = revTableRecord[strFieldToGroupBy];
                        currentGroupRecord = currentGroupRecord.AddChildGroup(strFieldToGroupBy, objValue);

                        eSortOrder eSortOrder = eSortOrder.eAscending;
                        if (dictOfFieldsAndSortOrder.ContainsKey(strFieldToGroupBy))
                        {
                            eSortOrder = dictOfFieldsAndSortOrder[strFieldToGroupBy];
                        }
                        currentGroupRecord.SortOrder = eSortOrder;
                        if (iLevel == groupColumnNames.Count - 1)
                            currentGroupRecord.RecordCount = 1;
                        iLastLevel = iLevel;
                    }
                }
            }
            // The caller stores these as its level and last level for the next comparison.
            iOutLevel = iLevel;
            iOutLastLevel = iLastLevel;

            return currentGroupRecord;
        }


        /// <summary>
        /// Joins the columns in dictionary order into an ORDER BY clause; {STATUS: asc, SEVERITY:
        /// desc} gives "ORDER BY STATUS ASC,SEVERITY DESC", and an empty dictionary gives an empty
        /// string.
        /// </summary>
        private string GetSortClause(Dictionary<string, eSortOrder> sortColumns)
        {
            string postfixClause = "";
            string trailer = "ORDER BY ";
            string leader = "";
            foreach (var kvp in sortColumns)
            {
                if (string.IsNullOrEmpty(leader))
                {
                    // Every value other than eDescending, eUnknown included, is written as ASC.
                    leader = kvp.Key + (kvp.Value == eSortOrder.eDescending ? " DESC" : " ASC");
                }
                else
                {
                    leader = leader + ',' + kvp.Key + (kvp.Value == eSortOrder.eDescending ? " DESC" : " ASC");
                }
            }
            if (!string.IsNullOrEmpty(leader))
            {
                postfixClause = trailer + leader;
            }
            return postfixClause;
        }

        /// <summary>
        /// Joins the names into "GROUP BY A,B"; an empty list gives an empty string.
        /// </summary>
        private string GetGroupByClause(List<string> groupedColNames)
        {
            string postfixClause = "";
            string trailer = "GROUP BY ";
            string leader = "";
            var grpColNames = groupedColNames;
            foreach (string strArg in grpColNames)
            {
                if (string.IsNullOrEmpty(leader))
                {
                    leader = strArg;
                }
                else
                {
                    leader = leader + ',' + strArg;
                }
            }
            if (!string.IsNullOrEmpty(leader))
            {
                postfixClause = trailer + leader;
            }
            return postfixClause;
        }

        /// <summary>
        /// This method will read only the fields contained in the state object
        /// </summary>
        /// <param name="revTableState"></param>
        /// <param name="blnOnlyRecordIDs"></param>
        /// <returns></returns>
        private string GetSubFieldsList(RevTableState revTableState, bool blnOnlyRecordIDs)
        {
            //for the hand-filled RecordID with Index (which is the order (asc) in which the rows were read)
            //for the Sort Fields (if Sort then they are either RecordID or subset of the readonly fields
            //for the GroupBy Fileds (if Group By then they are subsets of Readonly fields

            string subFields = "";
            // Names are collected upper-cased and de-duplicated below, so a sorted RECORDID added
            // again appears once.
            List<string> lstOfFields = new List<string>();

            //The names needs to be uppercased for it to work
            Dictionary<string, eSortOrder> sortColumns = revTableState.SortColumns;
            // Sort columns come first, so the ordering fields are always read, whichever branch
            // follows.
            if (null != sortColumns)
            {
                List<string> columns = sortColumns.Keys.ToList();
                if (null != columns && columns.Count > 0)
                {
                    foreach (string name in columns)
                    {
                        lstOfFields.Add(name.ToUpper());
                    }
                }
            }

            if (blnOnlyRecordIDs)
            {
                // The ID-only load needs just the key and the sort fields.
                if (!lstOfFields.Contains("RECORDID"))
                    lstOfFields.Add("RECORDID");
            }
            else
            {
                // Reads all table fields except those the workspace field set classes as
                // reviewerEditableField; fields missing from that set are included.
                IRevWorkspaceFields revTableFields = new RevWorkspaceFieldsClass();
                IFields readOnlyFields = revTableFields.GetFieldsByTable(revTables.revTableLayer);
                IFields allFields = ((_IRevTableAccessTable)m_revTable).getITable().Fields;
                int fieldCount = allFields.FieldCount;
                for (int i = 0; i < fieldCount; i++)
                {
                    IField field = allFields.get_Field(i);
                    int iFieldIndex = readOnlyFields.FindField(field.Name);
                    if (-1 != iFieldIndex)
                    {
                        reviewerTableFieldType eFieldType = revTableFields.get_FieldType(revTables.revTableLayer, iFieldIndex);
                        if (eFieldType != reviewerTableFieldType.reviewerEditableField)
                            lstOfFields.Add(field.Name.ToUpper());
                    }
                    else
                    {
                        lstOfFields.Add(field.Name.ToUpper());
                    }
                }
            }
            // Distinct keeps first-seen order, so sort fields lead the SubFields list.
            List<string> distinctFields = lstOfFields.Distinct().ToList();
            foreach (string str in distinctFields)
            {
                if (String.IsNullOrEmpty(subFields))
                {
                    subFields = str;
                }
                else
                {
                    subFields = subFields + "," + str;
                }
            }
            return subFields;
        }

        #endregion

        #region Selection records region

        /// <summary>
        /// Appends without removing duplicates, so an ID already selected can appear twice. An
        /// empty input list returns false.
        /// </summary>
        private bool AddSelectedRecordIDs(List<int> lstSelectedRecordIDs)
        {
            if (null == m_lstOfSelectedRecordIDs && 0 == m_lstOfSelectedRecordIDs.Count)
            {
                m_lstOfSelectedRecordIDs = new List<int>();
            }
            if (0 < lstSelectedRecordIDs.Count)
            {
                m_lstOfSelectedRecordIDs.AddRange(lstSelectedRecordIDs);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears before adding, so an empty input leaves the selection empty and returns false.
        /// </summary>
        private bool ReplaceSelectedRecordIDs(List<int> lstSelectedRecordIDs)
        {
            if (null == m_lstOfSelectedRecordIDs && 0 == m_lstOfSelectedRecordIDs.Count)
            {
                m_lstOfSelectedRecordIDs = new List<int>();
            }
            else
            {
                m_lstOfSelectedRecordIDs.Clear();
            }
            if (0 < lstSelectedRecordIDs.Count)
            {
                m_lstOfSelectedRecordIDs.AddRange(lstSelectedRecordIDs);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sorts the selection, then removes one occurrence per requested ID by binary search. As a
        /// result, selection order becomes ascending: [30, 10, 20] with [20] removed gives [10,
        /// 30]. An empty request returns false.
        /// </summary>
        private bool RemoveSelectedRecordIDs(List<int> lstSelectedRecordIDs)
        {
            if (null == m_lstOfSelectedRecordIDs && 0 == m_lstOfSelectedRecordIDs.Count)
            {
                return true;
            }
            if (0 < lstSelectedRecordIDs.Count)
            {
                // loop thru recordIDs to delete, find it in list and if found, then delete


                m_lstOfSelectedRecordIDs.Sort();
                foreach (int recToDelete in lstSelectedRecordIDs)
                {
                    int iFoundPos = m_lstOfSelectedRecordIDs.BinarySearch(recToDelete);
                    if (iFoundPos >= 0)
                        m_lstOfSelectedRecordIDs.RemoveAt(iFoundPos);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false only when the list is null.
        /// </summary>
        private bool ClearSelectedRecordIDs()
        {
            if (null != m_lstOfSelectedRecordIDs)
            {
                m_lstOfSelectedRecordIDs.Clear();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The result is all loaded IDs not currently selected, in load order; Except also drops
        /// duplicate IDs. With IDs [1, 2, 3, 4] and [2] selected the result is [1, 3, 4]. It
        /// returns true even when everything was selected and the result is empty.
        /// </summary>
        private bool InvertSelectedRecordIDs()
        {
            List<int> lstToSelect = new List<int>();
            IEnumerable<int> query = m_lstOfRecordIDs.Except(m_lstOfSelectedRecordIDs);
            foreach (int num in query)
            {
                lstToSelect.Add(num);
            }
            m_lstOfSelectedRecordIDs.Clear();
            if (0 < lstToSelect.Count)
            {
                m_lstOfSelectedRecordIDs.Clear();
                m_lstOfSelectedRecordIDs.AddRange(lstToSelect);
                return true;
            }
            return true;
        }

        /// <summary>
        /// The selection becomes a separate copy of the ID list, so later edits to one do not
        /// change the other.
        /// </summary>
        private bool SelectAllRecordIDs()
        {
            if (null != m_lstOfSelectedRecordIDs)
            {
                m_lstOfSelectedRecordIDs.Clear();
                m_lstOfSelectedRecordIDs = new List<int>(m_lstOfRecordIDs);
                return true;
            }
            return false;
        }

        #endregion

#region Update Records
        /// <summary>
        /// Builds a record from the row buffer with the given OID and inserts it where the sort
        /// puts it. Its grid index becomes that position, or the list count when AddRecordtoList
        /// reports -1.
        /// </summary>
        private RevTableRecord AddRow(IRowBuffer ipRowBuffer, int iOID)
        {
            IFields ipFields = ipRowBuffer.Fields;

            int iIndex = -1;
            RevTableRecord record = new RevTableRecord(ipRowBuffer, iOID, iIndex, m_revTableProperties);

            // When the table is not sorted, only the ID is inserted into the ID list; the record
            // is not cached in m_listOfRecords.
            iIndex = AddRecordtoList(record);
            if (null != record)
            {
                if (-1 != iIndex)
                {
                    record.Index = iIndex;
                }
                else
                {
                    record.Index = m_lstOfRecordIDs.Count;
                }
                return record;
            }
            return null;
        }

        /// <summary>
        /// Copies the changed fields into a new record. If a changed field is a sort column, the
        /// record must move, so the old cached record is removed and the new one inserted at its
        /// sorted place. Otherwise the record keeps index -1 and only its values change.
        /// </summary>
        private RevTableRecord UpdateRow(IRowBuffer ipRowBuffer, int iOID, List<string> lstSubFields)
        {
            List<string> lstModifiedSubFields = lstSubFields.ConvertAll(x => x.ToUpper());
            List<string> lstOfSortedColumns = new List<string>();
            bool blnIssorted = false;
            // Only SortColumns count here, so a change to a grouped-only column does not move the
            // record.
            if (IsSortedOrGrouped())
            {
                var sortedColumns = GetSortedColumns();
                lstOfSortedColumns.AddRange(sortedColumns.Keys.ToList().ConvertAll(x => x.ToUpper()));
            }

            if (0 < lstOfSortedColumns.Count)
            {
                foreach (string strSortField in lstOfSortedColumns)
                {
                    if ((lstModifiedSubFields.Contains(strSortField)) == true)
                    {
                        blnIssorted = true;
                        break;
                    }
                }
            }

            // Placeholder with grid index -1, filled with values below; the grid index is set when
            // it is inserted.
            RevTableRecord newRecordToAdd = new RevTableRecord(iOID, -1);

            {
                if (blnIssorted)
                {
                    if (null != m_listOfRecords && 0 < m_listOfRecords.Count)
                    {
                        RevTableRecord oldRecordToRemove = null;
                        // Finds the cached record by RECORDID to supply the sort values the buffer
                        // lacks.
                        int iIndex = m_listOfRecords.FindIndex((RevTableRecord x) => (int)x["RECORDID"] == iOID);
                        if (0 <= iIndex && iIndex < m_listOfRecords.Count)
                            oldRecordToRemove = m_listOfRecords[iIndex];

                        if (null != oldRecordToRemove)
                        {
                            foreach (string strSortField in lstOfSortedColumns)
                            {
                                if (!string.Equals(strSortField, "RECORDID", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // The comparer needs the whole sort key. Sort columns that
                                    // were not changed are copied from the old record into the
                                    // buffer and added to the changed list, so the new record
                                    // carries them too.
                                    if (!lstModifiedSubFields.Contains(strSortField))
                                    {
                                        int iFieldPos = ipRowBuffer.Fields.FindField(strSortField);
                                        if (0 <= iFieldPos)
                                        {
                                            try
                                            {
                                                ipRowBuffer.set_Value(iFieldPos, oldRecordToRemove[strSortField]);
                                                
                                                lstModifiedSubFields.Add(strSortField);
                                            }
                                            catch (Exception ex)
                                            {
                                                // A field that cannot take the old value is
                                                // reported, and the loop continues with the next
                                                // sort field.
                                                ExceptionHandler.HandleException("Data Reviewer", ex);
                                            }
                                        }
                                    }
                                }
                            }

                            newRecordToAdd.UpdateRevTableRecord(ipRowBuffer, lstModifiedSubFields);

                            // The old record leaves the ID lists, the group counts and the cache
                            // before the new one is inserted, so the record is not counted twice.
                            DeleteRecordFromList(oldRecordToRemove, true);
                            AddRecordtoList(newRecordToAdd);
                        }
                        else
                        {
                            newRecordToAdd.UpdateRevTableRecord(ipRowBuffer, lstModifiedSubFields);

                            // With no cached record to replace, the delete call gets null and
                            // returns at once, and the record is just inserted.
                            DeleteRecordFromList(oldRecordToRemove, true);
                            AddRecordtoList(newRecordToAdd);
                        }
                    }
                    else
                    {
                        // With an empty cache only the ID position is computed for the grid index;
                        // nothing is inserted into the lists.
                        int iAddPosition = -1;
                        newRecordToAdd.UpdateRevTableRecord(ipRowBuffer, lstModifiedSubFields);
                        if (eSortOrder.eDescending == m_eRecordSortOrder)
                            iAddPosition = m_lstOfRecordIDs.BinarySearch((int)newRecordToAdd["RECORDID"], new IntComparer(m_eRecordSortOrder));
                        else
                            iAddPosition = m_lstOfRecordIDs.BinarySearch((int)newRecordToAdd["RECORDID"]);

                        // A negative BinarySearch result is the complement of the insert point. In
                        // [10, 20, 40], searching 30 returns -3, and ~(-3) = 2.
                        if (0 > iAddPosition)
                            iAddPosition = ~iAddPosition;   //normalize for insertion

                        if (0 <= iAddPosition && iAddPosition <= m_lstOfRecordIDs.Count)
                        {
                            newRecordToAdd.Index = iAddPosition;
                        }
                    }
                }
                else
                {
                    newRecordToAdd.UpdateRevTableRecord(ipRowBuffer, lstModifiedSubFields);
                }
            }
            if (null != newRecordToAdd)
            {
                return newRecordToAdd; // call ..RemoveRecord operation will ensure that the Grid list is refreshed to the latest form
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a placeholder with the deleted record's old sort values so group lookup still
        /// works, then takes the ID out of the ID lists and group counts. The cached record is
        /// removed only for workspaces without undo support, where no later refresh removes it.
        /// </summary>
        private RevTableRecord DeleteRow(int iOID)
        {
            RevTableRecord record = null;
            List<string> lstOfSortedColumns = new List<string>();
            if (IsSortedOrGrouped())
            {
                lstOfSortedColumns.AddRange(GetSortedColumns().Keys.ToList());
            }

            // -1 when the record is not cached; the placeholder then carries only its OID and
            // index.
            int iIndex = m_listOfRecords.FindIndex((RevTableRecord x) => (int)x["RECORDID"] == iOID);

            record = new RevTableRecord(iOID, iIndex);

            Dictionary<string, object> fieldValuesToUpdate = new Dictionary<string, object>();
            RevTableRecord oldRecordToRemove = null;

            //
            // the record with all old values
            //
            if (0 <= iIndex && iIndex < m_listOfRecords.Count)
            {
                oldRecordToRemove = m_listOfRecords[iIndex];
                object objValue;
                foreach (string strSortField in lstOfSortedColumns)
                {
                    // Keys are upper-cased to match how record fields are named elsewhere in this
                    // class.
                    objValue = oldRecordToRemove[strSortField];
                    fieldValuesToUpdate.Add(strSortField.ToUpper(), objValue);
                }

                record.UpdateRevTableRecord(fieldValuesToUpdate, m_revTableProperties);
            }

            // Undo-capable workspaces keep the cached record, so FindChanges can still find its
            // values for the undo entry.
            if (!CanUndoRedo)
            {
                // record is used to ONLY delete records in a collection 
                //if it is a Non-SDE...then the Refresh does not do the DELETE form the collection
                DeleteRecordFromList(record, true);
                // and false is used to just get the list updated to reflect the changes made in the model via Refresh(....)
            }
            else
            {
                DeleteRecordFromList(record, false);
            }

            // NOW the view is update for adds/deletes/updates based on user input.
            return record;
        }




        /// <summary>
        /// In sorted mode it binary-searches m_listOfRecords with the sort comparer, inserts the
        /// record and its ID at the same position in both lists, and adjusts group counts.
        /// Otherwise it inserts only the ID by RECORDID order. It returns the position, or -1 for a
        /// null record.
        /// </summary>
        private int AddRecordtoList(RevTableRecord revTableRecordToAdd)
        {
            int iAddPos = -1;
            if (null == revTableRecordToAdd)
                return iAddPos;

            if (IsSortedOrGrouped())
            {
                // The cache must already be in m_revTableRecordComparer order, or the computed
                // position is meaningless.
                int iBinSearchPos = m_listOfRecords.BinarySearch(revTableRecordToAdd, m_revTableRecordComparer);
                //normalize for insertion
                if (iBinSearchPos < 0)
                    iAddPos = ~iBinSearchPos;
                else
                    iAddPos = iBinSearchPos;

                // Appending at the end keeps the two lists aligned by position.
                if (iAddPos == m_listOfRecords.Count)
                {
                    m_listOfRecords.Add(revTableRecordToAdd);
                    m_lstOfRecordIDs.Add((int)revTableRecordToAdd["RECORDID"]);
                }
                else
                {
                    m_listOfRecords.Insert(iAddPos, revTableRecordToAdd);
                    m_lstOfRecordIDs.Insert(iAddPos, (int)revTableRecordToAdd["RECORDID"]);
                }

                // The new record's group count goes up, or a missing group chain is created for
                // it.
                if (IsGrouped())
                {
                    UpdateGroupRecordCount(revTableRecordToAdd, true);
                }
            }
            else
            {
                int iAddPosition = -1;
                int iRecordID = (int)revTableRecordToAdd["RECORDID"];
                // A descending RECORDID order needs the reversed IntComparer, because
                // List.BinarySearch assumes ascending order by default.
                if (eSortOrder.eDescending == m_eRecordSortOrder)
                    iAddPosition = m_lstOfRecordIDs.BinarySearch(iRecordID, new IntComparer(m_eRecordSortOrder));
                else
                    iAddPosition = m_lstOfRecordIDs.BinarySearch(iRecordID);

                if (0 > iAddPosition)
                    iAddPos = ~iAddPosition;   //normalize for insertion
                else
                    iAddPos = iAddPosition;

                if (0 <= iAddPos && iAddPos <= m_lstOfRecordIDs.Count)
                {
                    if (iAddPos < m_lstOfRecordIDs.Count)
                        m_lstOfRecordIDs.Insert(iAddPos, iRecordID);
                    else
                        m_lstOfRecordIDs.Add(iRecordID);
                }
            }
            return iAddPos;
        }


        /// <summary>
        /// Removes the record's ID from the ID list and the selection, lowers its group count, and
        /// removes the record from the cache only when bForceDelete is set. It returns -9999 for
        /// null and -1 otherwise.
        /// </summary>
        private int DeleteRecordFromList(RevTableRecord revTableRecordToDelete, bool bForceDelete)
        {
            if (null == revTableRecordToDelete)
                return -9999;

            // The ID is read from the record passed in, which may be a placeholder rather than the
            // cached object.
            int recordID = (int)revTableRecordToDelete["RECORDID"];  // This is the right ID
            m_lstOfRecordIDs.Remove(recordID);
            m_lstOfSelectedRecordIDs.Remove(recordID);

            if (IsGrouped())
            {
                UpdateGroupRecordCount(revTableRecordToDelete, false);
            }

            if (bForceDelete)
            {
                if (m_listOfRecords != null)
                    m_listOfRecords.Remove(revTableRecordToDelete);
            }

            return -1;
        }


        /// <summary>
        /// Reads the geodatabase's recorded changes for this table, within the session or the last
        /// operation, and fills editChanges with the mode, the changed OIDs and the matching
        /// records. Add mode appends inserted rows to m_listOfRecords, and delete mode removes
        /// found rows from it. It returns true whenever the workspace supplies a changes object,
        /// even if no IDs changed.
        /// </summary>
        private bool FindChanges(esriEditDataChangesType eDChangesType, eUpdateModelMode eUpdateMode, ref EditChanges editChanges)
        {
            bool blnGotChanges = false;

            if (null != m_revTable)
            {
                if (m_revTable.BeingEdited)
                {
                    ITable ipTable = ((_IRevTableAccessTable)m_revTable).getITable();

                    //get datachanges lists
                    IWorkspaceEdit2 pWorkspaceEdit2 = ((IDataset)ipTable).Workspace as IWorkspaceEdit2;
                    if (null != pWorkspaceEdit2)
                    {
                        // IWorkspaceEdit2 exposes changes per scope; the scope argument picks
                        // session-wide or last-operation changes.
                        IDataChangesEx pDataChangesEx = pWorkspaceEdit2[eDChangesType];
                        if (null != pDataChangesEx)
                        {
                            IFIDSet ipFIDSetChanges = null;

                            List<RevTableRecord> lstRecords = null;
                            editChanges.UpdateMode = eUpdateMode;
                            if (eUpdateModelMode.revUMMAdd == eUpdateMode)
                            {
                                ipFIDSetChanges = pDataChangesEx.get_ChangedIDs(((IDataset)ipTable).Name,
                                                                                esriDifferenceType.esriDifferenceTypeInsert);

                                IDifferenceCursor diffCursor = pDataChangesEx.Extract(((IDataset)ipTable).Name,
                                                                                esriDifferenceType.esriDifferenceTypeInsert);
                                lstRecords = new List<RevTableRecord>();
                                // The number of inserted IDs decides how many rows are read from
                                // the difference cursor.
                                for (int i = 0; i < ipFIDSetChanges.Count(); i++)
                                {
                                    int oid = -1;
                                    IRow row = null;
                                    { long lNextOID; diffCursor.Next(out lNextOID, out row); oid = (int)lNextOID; }

                                    // Inserted rows are cached with grid index -1, and the same
                                    // objects are kept in the EditChanges so undo can remove them
                                    // later.
                                    RevTableRecord record = new RevTableRecord(row, -1, m_revTableProperties);
                                    m_listOfRecords.Add(record);
                                    lstRecords.Add(record);
                                }
                            }
                            else if (eUpdateModelMode.revUMMDelete == eUpdateMode)
                            {
                                ipFIDSetChanges = pDataChangesEx.get_ChangedIDs(((IDataset)ipTable).Name,
                                                                                esriDifferenceType.esriDifferenceTypeDeleteNoChange);

                                lstRecords = new List<RevTableRecord>();

                                int iOID = -1;
                                // The FID set is rewound before reading, and the loop ends when
                                // Next yields -1.
                                ipFIDSetChanges.Reset();
                                { long lNextOID; ipFIDSetChanges.Next(out lNextOID); iOID = (int)lNextOID; }
                                while (-1 != iOID)
                                {
                                    try
                                    {
                                        RevTableRecord revTableRecordDeleted = new RevTableRecord(iOID, -1);

                                        List<string> lstOfRecordsToUpdate = new List<string>();

                                        // The sort values are copied onto the placeholder so group
                                        // counts can still be found after the record leaves the
                                        // cache.
                                        if (IsSortedOrGrouped())
                                        {
                                            lstOfRecordsToUpdate.AddRange(GetSortedColumns().Keys.ToList());
                                        }

                                        Dictionary<string, object> fieldValuesToUpdate = new Dictionary<string, object>();
                                        RevTableRecord oldRecordToRemove = null;
                                        int iIndex = m_listOfRecords.FindIndex(x => (int)
                                                                                    x["RECORDID"] == (int)revTableRecordDeleted["RECORDID"]);
                                        if (0 <= iIndex && iIndex < m_listOfRecords.Count)
                                            oldRecordToRemove = m_listOfRecords[iIndex];
                                        else if (m_stackOfEditChanges_Undos != null && m_stackOfEditChanges_Undos.Count > 0)
                                        {
                                            var listUndoEditChanges = m_stackOfEditChanges_Undos.ToList();
                                            foreach (EditChanges undoEditChange in listUndoEditChanges)
                                            {
                                                //is the OID part of this set
                                                if (null != undoEditChange && undoEditChange.ListOfUpdatedOIDs.Contains(iOID))
                                                {
                                                    var existingRecords = undoEditChange.ListOfRevTableRecords;
                                                    oldRecordToRemove = existingRecords.Find(x => (int)x["RECORDID"] == iOID);
                                                }
                                            }
                                        }

                                        if (null != oldRecordToRemove)
                                        {
                                            foreach (string str in lstOfRecordsToUpdate)
                                            {
                                                object objValue = oldRecordToRemove[str];
                                                fieldValuesToUpdate.Add(str.ToUpper(), objValue);
                                            }

                                            revTableRecordDeleted.UpdateRevTableRecord(fieldValuesToUpdate, m_revTableProperties);
                                            lstRecords.Add(revTableRecordDeleted);
                                        }
                                        //the RecordID in that undo edit changes will be available now
                                        if (0 <= iIndex && iIndex < m_listOfRecords.Count)
                                            m_listOfRecords.RemoveAt(iIndex);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    { long lNextOID; ipFIDSetChanges.Next(out lNextOID); iOID = (int)lNextOID; }
                                }
                            }
                            else if (eUpdateModelMode.revUMMUpdate == eUpdateMode)
                            {
                                ipFIDSetChanges = pDataChangesEx.get_ChangedIDs(((IDataset)ipTable).Name,
                                                                                esriDifferenceType.esriDifferenceTypeUpdateNoChange);
                                lstRecords = new List<RevTableRecord>();
                                int iOID = -1;
                                ipFIDSetChanges.Reset();
                                { long lNextOID; ipFIDSetChanges.Next(out lNextOID); iOID = (int)lNextOID; }
                                while (-1 != iOID)
                                {
                                    try
                                    {
                                        // Updates store only OID placeholders, since UpdateChanges
                                        // re-reads current values from the table.
                                        RevTableRecord revTableRecordUpdated = new RevTableRecord(iOID, -1);
                                        lstRecords.Add(revTableRecordUpdated);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    { long lNextOID; ipFIDSetChanges.Next(out lNextOID); iOID = (int)lNextOID; }
                                }
                            }

                            // The OID list is replaced only when the set holds IDs, and records
                            // are attached only when some were built.
                            if (null != ipFIDSetChanges && ipFIDSetChanges.Count() > 0)
                            {
                                editChanges.ListOfUpdatedOIDs = new List<int>((int)ipFIDSetChanges.Count());
                                int iOID = -1;
                                ipFIDSetChanges.Reset();
                                { long lNextOID; ipFIDSetChanges.Next(out lNextOID); iOID = (int)lNextOID; }
                                while (-1 != iOID)
                                {
                                    editChanges.ListOfUpdatedOIDs.Add(iOID);
                                    { long lNextOID; ipFIDSetChanges.Next(out lNextOID); iOID = (int)lNextOID; }
                                }
                                //get the records to update on undo
                                if (null != lstRecords && lstRecords.Count > 0)
                                    editChanges.ListOfRevTableRecords = lstRecords;
                            }
                            blnGotChanges = true;
                        }
                    }
                }
            }
            return blnGotChanges;
        }

        /// <summary>
        /// Reverses each EditChanges in the cached lists. Add entries remove their records, delete
        /// entries put the stored records back in sorted position, and update entries re-read the
        /// row from the table and move it. It returns false only for an empty list.
        /// </summary>
        private bool UpdateChanges(List<EditChanges> lstOfChangesToUpdate)
        {
            bool sucessfullyUpdated = false;
            foreach (EditChanges editChanges in lstOfChangesToUpdate)
            {
                if (null != editChanges)
                {
                    if (eUpdateModelMode.revUMMAdd == editChanges.UpdateMode)
                    {
                        foreach (int iOID in editChanges.ListOfUpdatedOIDs)
                        {
                            if (null != editChanges.ListOfRevTableRecords && editChanges.ListOfRevTableRecords.Count > 0)
                            {
                                //delete the New records from the list
                                RevTableRecord recordToDelete = editChanges.ListOfRevTableRecords.Find(x => (int)x["RECORDID"] == iOID);
                                if (null != recordToDelete)
                                {
                                    DeleteRecordFromList(recordToDelete, true);
                                }
                            }
                        }
                    }
                    else if (eUpdateModelMode.revUMMDelete == editChanges.UpdateMode)
                    {
                        foreach (int iOID in editChanges.ListOfUpdatedOIDs)
                        {
                            if (null != editChanges.ListOfRevTableRecords && editChanges.ListOfRevTableRecords.Count > 0)
                            {
                                //retreive the record from the stored list of edit changes
                                RevTableRecord recordToAdd = editChanges.ListOfRevTableRecords.Find(x => (int)x["RECORDID"] == iOID);
                                // The stored copy carries the old sort values, so the record goes
                                // back to its earlier sorted position and group.
                                AddRecordtoList(recordToAdd);
                            }
                        }
                    }
                    else if (eUpdateModelMode.revUMMUpdate == editChanges.UpdateMode)
                    {
                        foreach (int iOID in editChanges.ListOfUpdatedOIDs)
                        {
                            if (null != editChanges.ListOfRevTableRecords && editChanges.ListOfRevTableRecords.Count > 0)
                            {
                                RevTableRecord oldRecordToUpdate = null;
                                RevTableRecord revTableRecordToUpdate = null;

                                if (null != m_listOfRecords && m_listOfRecords.Count > 0)
                                    oldRecordToUpdate = m_listOfRecords.Find(x => (int)x["RECORDID"] == iOID);

                                revTableRecordToUpdate = new RevTableRecord(iOID, -1);

                                //replace with original record from the model
                                RevTableRecord originalRecord = GetRecord(iOID, UseSelection);
                                Dictionary<string, object> fieldValuesToUpdate = new Dictionary<string, object>();
                                List<string> lstOfSortColumns = GetSortedColumns().Keys.ToList();
                                if (null != originalRecord)
                                {
                                    foreach (string str in lstOfSortColumns)
                                    {
                                        object objValue = originalRecord[str];
                                        fieldValuesToUpdate.Add(str.ToUpper(), objValue);
                                    }

                                    revTableRecordToUpdate.UpdateRevTableRecord(fieldValuesToUpdate, m_revTableProperties);
                                }
                                // The cached record is taken out before the fresh one goes in, so
                                // the ID and group counts are not doubled.
                                DeleteRecordFromList(oldRecordToUpdate, true);
                                AddRecordtoList(revTableRecordToUpdate);
                            }
                        }
                    }
                }
                sucessfullyUpdated = true;
            }
            return sucessfullyUpdated;
        }

        /// <summary>
        /// Reconciles and then saves. On the access-conflict code it retries up to
        /// m_iMaxRetryAttempts times, sleeping 128, 256 and 512 ms with the defaults, reconciling
        /// again before each save. It returns true on success. A lasting conflict becomes
        /// SaveEditVersionRedefinedException, and any other error is rethrown.
        /// </summary>
        private bool AutoSaveEdits(EditorOptionArgs editorOptionArgs)
        {
            int stopEditAccessConflictErr = unchecked((int)0x80041105);

            if (null == m_revTable)
                return false;

            // This first Reconcile sits outside the try, so its exceptions go straight to the
            // caller.
            m_revTable.Reconcile(false, false, editorOptionArgs.ChildWins, editorOptionArgs.ColumnLevel);

            try
            {
                m_revTable.StopEditing(editorOptionArgs.SaveEdits);
                return true;
            }
            catch (COMException comex)
            {
                int iRetryCount = 0;
                // The wait starts at 64 ms and doubles before the first sleep, so the first retry
                // waits 128 ms.
                int iWaitIntervalMs = 0x40;
                int iErrorCode = comex.ErrorCode;
                // version SDE server busy, wait and retry for few seconds
                while (iErrorCode == stopEditAccessConflictErr && iRetryCount < m_iMaxRetryAttempts)
                {
                    ++iRetryCount;

                    //Sleep for some time , dobling the wait period for each retry until we have waited for m_iMaxWaitTime
                    if (iWaitIntervalMs < m_iMaxWaitTime / 2)
                        iWaitIntervalMs = iWaitIntervalMs * 2;
                    else
                        iWaitIntervalMs = m_iMaxWaitTime;
                    // Blocks the calling thread for the whole wait.
                    System.Threading.Thread.Sleep(iWaitIntervalMs);

                    try
                    {
                        //Try reconciling again
                        m_revTable.Reconcile(false, false, editorOptionArgs.ChildWins, editorOptionArgs.ColumnLevel);
                    }
                    catch
                    {
                        //Ignore exceptions till the max retry attempts, then throw exception
                        continue;
                    }

                    //Reconcile successful.
                    //Try stop editing again
                    try
                    {
                        m_revTable.StopEditing(editorOptionArgs.SaveEdits);
                        return true;
                    }
                    catch (COMException retryComex)
                    {
                        // set new error code for loop test
                        iErrorCode = retryComex.ErrorCode;
                        // some other unrelated COM error, rethrow...
                        if (iErrorCode != stopEditAccessConflictErr)
                            throw;
                    }
                }
                // Checks the first exception's code, which led into the loop, to decide between
                // giving up with a wrapped exception and rethrowing.
                if (comex.ErrorCode == stopEditAccessConflictErr)
                {
                    // still failing, give up
                    throw new SaveEditVersionRedefinedException(comex.Message, comex);
                }
                // some other unrelated COM error, rethrow...
                throw;
            }
            catch
            {
                //rethrow
                throw;
            }
        }
#endregion

#region Groups
        /// <summary>
        /// Calls ResetRecordCount, then walks each top-level group so parent counts become the sum
        /// of their children.
        /// </summary>
        private void UpdateGroupRowCounts()
        {
            if (m_listGroups != null)
            {
                m_listGroups.ResetRecordCount();
                for (int i = 0; i < m_listGroups.Count; i++)
                    UpdateRowCount(m_listGroups[i]);
            }
        }

        /// <summary>
        /// Leaf counts are returned as they are; a parent adds its children's totals to its own
        /// count. With children holding 2 and 1 records, the parent ends with 3, assuming
        /// ResetRecordCount cleared the parent first.
        /// </summary>
        private int UpdateRowCount(RevTableGroupRecord revTableGroupRecord)
        {
            if (!revTableGroupRecord.HasChildGroups)
                return revTableGroupRecord.RecordCount;   // well no need to tally if there arent any children!

            for (int i = 0; i < revTableGroupRecord.ChildGroups.Count; i++)
            {
                revTableGroupRecord.RecordCount += UpdateRowCount(revTableGroupRecord.ChildGroups[i]);
            }
            return revTableGroupRecord.RecordCount;
        }

        /// <summary>
        /// Finds the group the record belongs to and raises or lowers its count, re-totaling the
        /// tree; a group whose count falls to zero is removed. When no group matches and a record
        /// is being added, FindGroup supplies the deepest existing ancestor and its depth, and the
        /// missing headers down to the last grouped column are created.
        /// </summary>
        private void UpdateGroupRecordCount(RevTableRecord revTableRecord, bool bIncrementCount)
        {
            if (null != m_listGroups)
            {
                //
                // Try and find the matching group level
                // 
                RevTableGroupRecord groupRecord = m_listGroups.FindGroup(revTableRecord);
                if (null != groupRecord)
                {
                    if (bIncrementCount)
                    {
                        groupRecord.RecordCount = groupRecord.RecordCount + 1;

                        // Totals are recomputed from the leaves after each change, so parent
                        // headers stay consistent.
                        UpdateGroupRowCounts();
                    }
                    else
                    {
                        groupRecord.RecordCount = groupRecord.RecordCount - 1;
                        UpdateGroupRowCounts();
                        if (groupRecord.RecordCount == 0)
                        {
                            m_listGroups.Remove(groupRecord);
                        }
                    }
                }
                else //we need to create this group and add it to appropriate level...
                {
                    //find where to insert...
                    if (bIncrementCount)
                    {
                        int iLevelToAdd = 0;
                        // iLevelToAdd comes back as the number of levels already present, which is
                        // where the loop below starts creating headers.
                        RevTableGroupRecord parentRecord = FindGroup(null, revTableRecord, ref iLevelToAdd);

                        Dictionary<string, eSortOrder> dictOfGroupFieldsAndSortOrder = null;

                        if (UseSelection)
                            dictOfGroupFieldsAndSortOrder = m_lastRevTableState_SelectedMode.GroupedColumns;
                        else
                            dictOfGroupFieldsAndSortOrder = m_lastRevTableState_AllMode.GroupedColumns;

                        List<string> lstOfGroupFields = dictOfGroupFieldsAndSortOrder.Keys.ToList();
                        // For groups [STATUS, SEVERITY] with STATUS=OPEN present but no SEVERITY=3
                        // under it, iLevelToAdd is 1 and only the SEVERITY=3 child is inserted.
                        for (int i = iLevelToAdd; i < lstOfGroupFields.Count; i++)
                        {
                            eSortOrder eSortOrder = eSortOrder.eAscending;

                            if (dictOfGroupFieldsAndSortOrder.ContainsKey(lstOfGroupFields[i]))
                            {
                                eSortOrder = dictOfGroupFieldsAndSortOrder[lstOfGroupFields[i]];
                            }

                            if (null == parentRecord)
                            {
                                parentRecord = new RevTableGroupRecord(lstOfGroupFields[i], revTableRecord[lstOfGroupFields[i]], null);
                                parentRecord.SortOrder = eSortOrder;
                                // With no ancestor at all, a new top-level header is inserted and
                                // later levels become its children.
                                m_listGroups.Insert(parentRecord);
                            }
                            else
                            {
                                parentRecord = parentRecord.InsertChildGroup(lstOfGroupFields[i], revTableRecord[lstOfGroupFields[i]]);
                                parentRecord.SortOrder = eSortOrder;
                            }
                        }

                        if (parentRecord != null)
                        {
                            // The deepest new header holds the one record being added.
                            parentRecord.RecordCount = 1;
                            UpdateGroupRowCounts();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With a null group it tries each top-level group in turn and stops at the first non-null
        /// result. Otherwise it compares the group's value for its field with the record's: a
        /// mismatch returns the group's parent, and a match with children descends into them and
        /// counts a level in iLevelToAdd.
        /// </summary>
        private RevTableGroupRecord FindGroup(RevTableGroupRecord groupRecord, RevTableRecord revTableRecord, ref int iLevelToAdd)
        {
            if (groupRecord == null)
            {
                RevTableGroupRecord foundGroup = null;
                //Go thru top level of the tree...
                for (int i = 0; i < m_listGroups.Count; i++)
                {
                    foundGroup = FindGroup(m_listGroups[i], revTableRecord, ref iLevelToAdd);
                    if (foundGroup != null)
                        break;
                }
                return foundGroup;
            }
            else
            {
                // The record's value is read under the group's own field name, so the field must
                // be present in the record.
                bool blnEqual = groupRecord.AreFieldAndValueEqual(groupRecord.Field, revTableRecord[groupRecord.Field]);
                if (blnEqual)
                {
                    if (groupRecord.HasChildGroups)
                    {
                        //increment count of level to add only if there is a child group not containing the equal record
                        iLevelToAdd++;
                        RevTableGroupRecord childGroup = null;
                        for (int i = 0; i < groupRecord.ChildGroups.Count; i++)
                        {
                            childGroup = FindGroup(groupRecord.ChildGroups[i], revTableRecord, ref iLevelToAdd);
                            if (!childGroup.Equals(groupRecord))
                                break;
                        }
                        return childGroup;
                    }
                }
                else
                {
                    return groupRecord.Parent;
                }
            }
            return null;
        }


        /// <summary>
        /// Depth-first walk that writes one report row per leaf group. The display text for each
        /// level goes into parentVals[iGroupLevel], column widths grow to fit, and at a leaf the
        /// path values plus the record count are copied into a new row. For path OPEN → HIGH with 4
        /// records, the row is ["OPEN", "HIGH", "4"].
        /// </summary>
        private void GetGroupRowDescription(RevTableGroupRecord revTableGroupRecord, string[] parentVals, Dictionary<int, string[]> dictOfGroupedRowVals, int[] colWidths, int iGroupLevel, Dictionary<string, PropertyDescriptor> dictProperties)
        {
            // Null and DBNull values share the null text, so they look the same in the report.
            if (revTableGroupRecord.Value is DBNull || null == revTableGroupRecord.Value)
            {
                parentVals[iGroupLevel] = ReviewerDesktopDotNet.NullText;
            }
            else if (revTableGroupRecord.Value is string && string.IsNullOrEmpty(revTableGroupRecord.Value.ToString()))
            {
                parentVals[iGroupLevel] = ReviewerDesktopDotNet.GenerateStatisticsEmpty;
            }
            else
            {
                // Values are upper-cased, so "Open" and "OPEN" print the same.
                string val = revTableGroupRecord.Value.ToString().ToUpper();
                if (null != dictProperties && dictProperties.ContainsKey(revTableGroupRecord.Field))
                {
                    var descriptor = dictProperties[revTableGroupRecord.Field] as RevTableRecordPropertyDescriptor;  // IE extensions from Inline Display domain
                    // For value-list fields the domain description replaces the stored code, and
                    // it is upper-cased as well when it is not empty.
                    if (PropertyDisplayType.AsValueList == descriptor.DisplayAs)   
                    {
                        val = (descriptor as RevTableRecordDomainPropertyDescriptor).GetDescription(revTableGroupRecord.Value);
                        if (!string.IsNullOrEmpty(val))
                            val = val.ToUpper();
                    }
                }
                    parentVals[iGroupLevel] = val;
            }

            // Two characters of padding per column: "OPEN" needs width 6, which widens a column
            // that was 5.
            int iNewLength = parentVals[iGroupLevel].Length + 2;
            if (iNewLength > colWidths[iGroupLevel])
                colWidths[iGroupLevel] = iNewLength;


            //Write the values for the last non child record here
            if (!revTableGroupRecord.HasChildGroups)
            {
                // The leaf row copies every path slot except the last, which holds the count.
                string[] allvals = new string[parentVals.Length];
                for (int i = 0; i < parentVals.Length - 1; i++)
                    allvals[i] = parentVals[i];

                allvals[parentVals.Length - 1] = revTableGroupRecord.RecordCount.ToString();
                dictOfGroupedRowVals.Add(dictOfGroupedRowVals.Count, allvals);
                iGroupLevel--;
                return;
            }

            
            // Children are written in tree order, one level deeper, so their values fill the next
            // slot.
            foreach (RevTableGroupRecord childRecord in revTableGroupRecord.ChildGroups)
                GetGroupRowDescription(childRecord, parentVals, dictOfGroupedRowVals, colWidths, iGroupLevel + 1, dictProperties);
        }

#endregion

#region QueryFilter Creation
        /// <summary>
        /// Merges the stored grouped columns first and then the sort columns not already present,
        /// so a grouped column keeps its group direction. Grouped {STATUS: asc} with sort
        /// {SEVERITY: desc, STATUS: desc} gives STATUS asc, then SEVERITY desc. Callers use this
        /// order for ORDER BY and for finding the RECORDID direction.
        /// </summary>
        private Dictionary<string, eSortOrder> GetSortedColumns()
        {
            Dictionary<string, eSortOrder> sortedColumns = new Dictionary<string, eSortOrder>();
            if (UseSelection)
            {
                //Grouped Columns first then the others...
                if (m_lastRevTableState_SelectedMode.GroupedColumns != null && m_lastRevTableState_SelectedMode.GroupedColumns.Count > 0)
                {
                    foreach (var kvp in m_lastRevTableState_SelectedMode.GroupedColumns)
                    {
                        sortedColumns.Add(kvp.Key, kvp.Value);
                    }
                }

                if (m_lastRevTableState_SelectedMode.SortColumns != null && m_lastRevTableState_SelectedMode.SortColumns.Count > 0)
                {
                    foreach (var kvp in m_lastRevTableState_SelectedMode.SortColumns)
                    {
                        if (!sortedColumns.ContainsKey(kvp.Key))
                            sortedColumns.Add(kvp.Key, kvp.Value);
                    }
                }
            }
            else
            {
                //Grouped Columns first then the others...
                if (m_lastRevTableState_AllMode.GroupedColumns != null && m_lastRevTableState_AllMode.GroupedColumns.Count > 0)
                {
                    foreach (var kvp in m_lastRevTableState_AllMode.GroupedColumns)
                    {
                        sortedColumns.Add(kvp.Key, kvp.Value);
                    }
                }

                if (m_lastRevTableState_AllMode.SortColumns != null && m_lastRevTableState_AllMode.SortColumns.Count > 0)
                {
                    foreach (var kvp in m_lastRevTableState_AllMode.SortColumns)
                    {
                        if (!sortedColumns.ContainsKey(kvp.Key))
                            sortedColumns.Add(kvp.Key, kvp.Value);
                    }
                }
            }
            return sortedColumns;
        }

        /// <summary>
        /// Tests only the stored SortColumns for the current mode; grouped columns alone do not
        /// make this true.
        /// </summary>
        private bool IsSortedOrGrouped()
        {
            if (UseSelection)
            {
                if (m_lastRevTableState_SelectedMode.SortColumns != null && m_lastRevTableState_SelectedMode.SortColumns.Count > 0)
                    return true;
                else
                    return false;
            }
            else
            {
                if (m_lastRevTableState_AllMode.SortColumns != null && m_lastRevTableState_AllMode.SortColumns.Count > 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// True when the stored snapshot for the current mode has at least one grouped column.
        /// </summary>
        private bool IsGrouped()
        {
            if (UseSelection)
            {
                if (m_lastRevTableState_SelectedMode.GroupedColumns != null && m_lastRevTableState_SelectedMode.GroupedColumns.Count > 0)
                    return true;
                else
                    return false;
            }
            else
            {
                if (m_lastRevTableState_AllMode.GroupedColumns != null && m_lastRevTableState_AllMode.GroupedColumns.Count > 0)
                    return true;
                else
                    return false;
            }
        }



#endregion

#endregion
    }
}
