using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;

using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using System.Collections;

namespace ESRI.Reviewer.Desktop
{
    [ComVisible(false)]
    public class RevTableDataAccess : IDisposable
    {
        #region initializers
        public RevTableDataAccess()
        {
            m_lstOfRecordIDs = new List<int>();
            m_lstOfSelectedRecordIDs = new List<int>();

            m_listOfRecords = new List<RevTableRecord>();
            m_revTableProperties = RevTablePropertiesManager.Instance;
        }
        #endregion

        #region Properties

        #region public properties
        //To get the selected rowIDs from outside class.
        public IList<Int32> SelectedRecordIDs
        {
            // The wrapper follows later changes to this list, except after SelectAll, which swaps
            // in a new list.
            get { return m_lstOfSelectedRecordIDs.AsReadOnly(); }
        }

        // To get read access to total number of records after querying current revtable
        public int TotalRecords
        {
            get
            {
                return m_lstOfRecordIDs.Count;
            }
        }

        // To set whether the current revtable is shown based on selected records.
        public bool UseSelection
        {
            private get;
            set;
        }

        // To find if current revTable allows undo and redo operations.
        // Whether versioning is involved or whether active database has valid setting of re-do and unre-do, this property is used to determine to perform undo and redo.

        public bool CanUndoRedo
        {
            get
            {
                bool bCanUndoRedo = false;
                ITable ipTable = ((_IRevTableAccessTable)m_revTable).getITable();
                IWorkspace ipWorkspace = (ipTable as IDataset).Workspace;
                // Remote database workspaces qualify only when the table is registered as
                // versioned. Other workspaces ask the dataset's edit info.
                if (null != ipWorkspace)
                {
                    // If active workspace is not FileGDB or PersonalGDB, consider this workspace as SDE Workspace.
                    if (ipWorkspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                    {
                        IVersionedObject ipVersionedObject = ipTable as IVersionedObject;
                        if (null != ipVersionedObject)
                        {
                            bCanUndoRedo = ipVersionedObject.IsRegisteredAsVersioned;
                        }
                    }
                    else
                    {
                        // If workspace is simple database, use the database traits CanUndo and CanRedo
                        IDatasetEditInfo ipDatasetEditInfo = ipTable as IDatasetEditInfo;
                        if (null != ipDatasetEditInfo)
                        {
                            bCanUndoRedo = ipDatasetEditInfo.CanUndo;
                            bCanUndoRedo = ipDatasetEditInfo.CanRedo;
                        }
                    }
                }

                return bCanUndoRedo;
            }
        }

        // To find if current RevTable has any undos.
        public bool HasUndos
        {
            get
            {
                bool bHasUndos = false;
                // False outside an edit session or when no table is set.
                if (null != m_revTable)
                {
                    if (m_revTable.BeingEdited)
                    {
                        ITable ipTable = ((_IRevTableAccessTable)m_revTable).getITable();
                        IWorkspaceEdit ipWorkspaceEdit = (ipTable as IDataset).Workspace as IWorkspaceEdit;
                        if (null != ipWorkspaceEdit)
                        {
                            ipWorkspaceEdit.HasUndos(ref bHasUndos);
                        }

                    }
                }
                return bHasUndos;
            }
        }

        // To find if currrent RevTable has any redos.
        public bool HasRedos
        {
            get
            {
                bool bHasRedos = false;
                if (null != m_revTable)
                {
                    if (m_revTable.BeingEdited)
                    {
                        ITable ipTable = ((_IRevTableAccessTable)m_revTable).getITable();
                        IWorkspaceEdit ipWorkspaceEdit = (ipTable as IDataset).Workspace as IWorkspaceEdit;
                        if (null != ipWorkspaceEdit)
                        {
                            ipWorkspaceEdit.HasRedos(ref bHasRedos);
                        }
                    }
                }
                return bHasRedos;
            }
        }

        // To Get the RevTable Groups.
        public RevTableGroupList Groups
        {
            get { return m_listGroups; }
        }

        // To Get the operation to be performed while undoing a edit sessions.
        public eUpdateModelMode PendingUndoOperation
        {
            get
            {
                eUpdateModelMode eUpdateMode = eUpdateModelMode.revUMMUnknown;
                // Reads m_revTable without a null check, so Initialize must have run first.
                if (m_revTable.BeingEdited)
                {
                    // Peeks without popping. A null entry or an empty stack gives revUMMUnknown.
                    if (null != m_stackOfEditChanges_Undos && m_stackOfEditChanges_Undos.Count > 0)
                    {
                        EditChanges editChanges = m_stackOfEditChanges_Undos.Peek();
                        if (null != editChanges)
                        {
                            eUpdateMode = editChanges.UpdateMode;
                        }
                    }
                }
                return eUpdateMode;
            }
        }

        // To Get the operation to be performed while redoing edit sessions.
        public eUpdateModelMode PendingRedoOperation
        {
            get
            {
                eUpdateModelMode eUpdateMode = eUpdateModelMode.revUMMUnknown;
                if (m_revTable.BeingEdited)
                {
                    if (null != m_stackOfEditChanges_Redos && m_stackOfEditChanges_Redos.Count > 0)
                    {
                        EditChanges editChanges = m_stackOfEditChanges_Redos.Peek();
                        if (null != editChanges)
                        {
                            eUpdateMode = editChanges.UpdateMode;
                        }
                    }
                }
                return eUpdateMode;
            }
        }
        #endregion

        #endregion

        #region public methods

        // This method needs to be called at the very first time the object is created.
        public void Initialize(IRevTable ipRevTable, RevTableFields fields)
        {
            // Assign a variable to hold the IRevTable.
            m_revTable = ipRevTable;

            // Now, initialize the properties of the Rev table.
            if (m_revTableProperties == null)
                m_revTableProperties = RevTablePropertiesManager.Instance;
            // Must run before any data access, because it sets m_revTable, which the rest of the
            // class reads.
            m_revTableProperties.Initialize(m_revTable, fields);

        }

        //To load the list of Symbolized RevTableRecords by chunks of defined Rowcount
        //Defined in member variables
        public BindingList<RevTableRecord> LoadRowsFromTable(RevTableState revTableState, bool blnSelectionOnly)
        {
            return LoadChunk(revTableState);
        }

        //To Update the SelectedRecordIDs if the selected records change outside this RevTableView
        //If the selection changes in the RevTableView itself, then this method need not be called.
        // This API can be called for adding, replacing or removing from the existing selection.
        public bool UpdateSelectedRecordIDs(List<int> lstSelectedRecordIDs, UpdateSelectionType eUpdateSelectionType)
        {
            // Returns false for an unrecognised selection type.
            bool bSelectionChanged = false;
            // Based on how the selection changed in the MapLayer, this RevTableView also should be updated.
            switch (eUpdateSelectionType)
            {
                case UpdateSelectionType.reviewerUSTAppend:
                    bSelectionChanged = AddSelectedRecordIDs(lstSelectedRecordIDs);
                    break;

                case UpdateSelectionType.reviewerUSTUpdate:
                    bSelectionChanged = ReplaceSelectedRecordIDs(lstSelectedRecordIDs);
                    break;

                case UpdateSelectionType.reviewerUSTClear:
                    bSelectionChanged = ClearSelectedRecordIDs();
                    break;

                case UpdateSelectionType.reviewerUSTRemove:
                    bSelectionChanged = RemoveSelectedRecordIDs(lstSelectedRecordIDs);
                    break;

            }

            return bSelectionChanged;
        }

        // To synchronize the RevTable with respect to the state of the attribute control
        // Update the internal states of the table state with the current state of the control
        public void Sync(RevTableState revTableState, bool bForceReload)
        {
            // Identify the table state of the last revised RevtableState.
            int iChangeState = 0;

            // On the first call both mode states start as the same state, and the IDs are loaded
            // unconditionally. Later calls reload only when forced or when the query, sort or
            // grouping changed.
            if (null == m_lastRevTableState_AllMode)
            {
                m_lastRevTableState_AllMode = revTableState;
                m_lastRevTableState_SelectedMode = revTableState;

                LoadRecordIDs(revTableState);
            }
            else
            {
                // Find out where the SelectedMode flag has changed, since then build a new comparer.
                if (this.UseSelection)
                {
                    iChangeState = revTableState.CompareTo(m_lastRevTableState_SelectedMode);
                    m_lastRevTableState_SelectedMode = revTableState;
                }
                else
                {
                    iChangeState = revTableState.CompareTo(m_lastRevTableState_AllMode);
                    m_lastRevTableState_AllMode = revTableState;
                }

                // If mode has changed re-load the record list.
                // If Defintion query has changed re-load the record list.
                // If Sort Columns have changed, re-load the record list.
                if (bForceReload || revTableState.TableDefQueryChanged || revTableState.SortColumnsChanged || revTableState.GroupedColumnsChanged)
                {
                    LoadRecordIDs(revTableState);
                }

                // If it is just a selection mode change, sync the selected set with the current Record list
                if (UseSelection)
                {
                    // Keeps only selected IDs that are among the loaded records, in loaded order,
                    // with repeats collapsed. In selection mode, GetRecordAtIndex and LoadChunk
                    // use the selected list as the grid order.
                    List<RevTableRecord> lst = m_listOfRecords.FindAll(x => m_lstOfSelectedRecordIDs.Contains((int)x["RECORDID"]));
                    var lstRecords = lst.Select(x => (int)x["RECORDID"]).ToList();
                    m_lstOfSelectedRecordIDs.Clear();
                    m_lstOfSelectedRecordIDs.AddRange(lstRecords);
                }

                //Syncing the groups.
                if (revTableState.GroupedColumns != null && revTableState.GroupedColumns.Count > 0)
                {
                    SyncGroups();
                }
            }
        }

        /// <summary>
        /// Rebuilds the group tree from records already in memory, without a query; in selection
        /// mode only selected records count. It reuses the grouping comparer made by the last
        /// LoadRecordIDs and relies on m_listOfRecords still being in sort order.
        /// </summary>
        private void SyncGroups()
        {
            //Keep the groupstate.
            RevTableGroupList listTempGroupState = null;
            if (null != m_listGroups && m_listGroups.Count > 0)
            {
                if(m_listGroups.PreserveGroups)
                {
                    listTempGroupState = m_listGroups.GetGroupState();
                    //Reset the groups.
                    m_listGroups.Clear();
                }
                else
                {
                    m_listGroups.Clear();
                }
            }

            List<RevTableRecord> lstRevTableRecords = null;
            if (this.UseSelection)
            {
                lstRevTableRecords = m_listOfRecords.FindAll(x => m_lstOfSelectedRecordIDs.Contains((int)x["RECORDID"]));
            }
            else
            {                
                lstRevTableRecords = m_listOfRecords;
            }

            // Loop through the records via cursor to populate the record array list
            int iCountTemp = 0;
            int iLastLevel = -1;
            int iLevelToAdd = 0;
            RevTableGroupRecord revTableGroup = null;
            var listOfSortFields = this.UseSelection ? m_lastRevTableState_SelectedMode.GroupedColumns.Keys.ToList() : m_lastRevTableState_AllMode.GroupedColumns.Keys.ToList();
            for (int i = 0; i < lstRevTableRecords.Count; i++)
            {
                // Start with the second row
                if (i > 0)
                {
                    bool bCheck = m_revTableRecordEqualityComparer.Equals(lstRevTableRecords[i - 1], lstRevTableRecords[i]);
                    if (bCheck)
                    {
                        iCountTemp++;
                    }
                    else
                    {
                        revTableGroup.RecordCount = iCountTemp;
                        iLastLevel = iLevelToAdd;
                        iLevelToAdd = m_revTableRecordEqualityComparer.GroupLevel;
                        string strGroupByField2 = listOfSortFields[iLevelToAdd];
                        revTableGroup = CreateGroupByRecord(lstRevTableRecords[i], strGroupByField2, lstRevTableRecords[i][strGroupByField2], iLevelToAdd, iLastLevel, out iLevelToAdd, out iLastLevel);
                        iCountTemp = 1;
                    }

                }
                else
                {
                    object objGroupByValue = lstRevTableRecords[i][listOfSortFields[0]];
                    iLevelToAdd = 0;
                    iLastLevel = -1;
                    revTableGroup = CreateGroupByRecord(lstRevTableRecords[i], listOfSortFields[0], objGroupByValue, iLevelToAdd, iLastLevel, out iLevelToAdd, out iLastLevel);
                    iCountTemp++;
                }
            }

            // Assign the count for the last row;
            if (null != revTableGroup)
            {
                revTableGroup.RecordCount = iCountTemp;

                //Update Row Counts of all groups.
                UpdateGroupRowCounts();
            }

            //Restore the old groupstate.
            if (null != listTempGroupState)
            {
                if (null != m_listGroups && m_listGroups.Count > 0)
                {
                   m_listGroups.SetGroupState(listTempGroupState);
                }
            }
        }

        public void UpdateRevTableProperties(RevTableFields fields)
        {
            m_revTableProperties.ModifyFields(fields);

        }

        public void UpdateRevTableProperties(IField ipFieldAdded, bool bVisible, int Index)
        {
            m_revTableProperties.AddField(ipFieldAdded, bVisible, Index);
        }

        //To Get the Corresponding RecordID for a particular Row Index in the View
        public int GetRecordAtIndex(int iIndex, bool bFromSelectionOnly)
        {
            // Negative or out-of-range indices give -1 rather than throwing.
            if (0 > iIndex)
                return -1;

            if (bFromSelectionOnly)
            {

                // If For the passed iOID no entry has been made in the Selectedtable
                // Query the RevTable for the index record.
                if ((0 < m_lstOfSelectedRecordIDs.Count) && (iIndex < m_lstOfSelectedRecordIDs.Count))
                {
                    return m_lstOfSelectedRecordIDs[iIndex];
                }
                return -1;

            }

            if (0 < m_lstOfRecordIDs.Count && (iIndex < m_lstOfRecordIDs.Count))
            {
                return m_lstOfRecordIDs[iIndex];
            }
            return -1;
        }

        //Get the Grid Index for a given RevTable RecordID
        public int GetIndexForRecord(int iRecordID, bool bFromSelectionOnly)
        {
            // Linear search that returns -1 when the ID is absent.
            if (bFromSelectionOnly)
            {
                if (0 == m_lstOfSelectedRecordIDs.Count)
                    return -1;

                return m_lstOfSelectedRecordIDs.IndexOf(iRecordID);
            }
            else
            {
                if (0 == m_lstOfRecordIDs.Count)
                    return -1;
                return m_lstOfRecordIDs.IndexOf(iRecordID);
            }
        }

        // Get the entire record for a given RecordID
        public RevTableRecord GetRecord(int RecordID, bool bFromSelectionOnly)
        {
            // Queries the table directly rather than the cached records, so it returns the stored
            // values. The cursor is non-recycling because the row is kept in the record.
            ITable ipTable = ((_IRevTableAccessTable)m_revTable).getITable();
            IQueryFilter ipQFilter = new QueryFilter() as IQueryFilter;
            ipQFilter.WhereClause = "RECORDID = " + RecordID.ToString();
            ICursor ipCursor = ipTable.Search(ipQFilter, false);
            IRow ipRow = ipCursor.NextRow() as IRow;
            RevTableRecord record = null;
            // Null when no row has this RECORDID. Index is the grid position in the chosen list,
            // or -1 if the ID is not there.
            if (null != ipRow)
            {
                int Index = GetIndexForRecord(RecordID, bFromSelectionOnly);
                record = new RevTableRecord(ipRow, Index, m_revTableProperties);
            }
            return record;
        }

        //To Invert the existing selection in the RevTableView
        public bool InvertSelection()
        {
            return InvertSelectedRecordIDs();
        }

        //To select all the records in the revTable.
        public bool SelectAll()
        {
            return SelectAllRecordIDs();
        }

        //To Generate the statistics summary for the current grid state.
        public string GenerateStatistics(String strSessionName, String strUserName, PropertyDescriptorCollection properties)
        {
            // Header will contain the createor name, session name
            // Also it will contain the column header names
            // Data will contain things like frequency summaries etc.
            StringBuilder sbBuffer = new StringBuilder();
            // Returns an empty string when there are no groups.
            if (null != m_listGroups && m_listGroups.Count > 0)
            {
                sbBuffer.Append(ReviewerDesktopDotNet.RevTableStatsSummaryHeader1);
                sbBuffer.Append(strUserName);
                sbBuffer.Append("\r\n");
                sbBuffer.Append(ReviewerDesktopDotNet.RevTableStatsSummaryHeader2);
                sbBuffer.Append(strSessionName);
                sbBuffer.Append("\r\n");
                sbBuffer.Append(ReviewerDesktopDotNet.RevTableStatsSummaryHeader3);
                // The definition query printed is the all-records one, even in selection mode.
                sbBuffer.Append(m_lastRevTableState_AllMode.TableDefQuery);
                sbBuffer.Append("\r\n\r\n");


                //Find the grouping columns.
                Dictionary<string, eSortOrder> dictOfGroupedSortFields = UseSelection ? m_lastRevTableState_SelectedMode.GroupedColumns : m_lastRevTableState_AllMode.GroupedColumns;

                // Headers are one per grouped column, then the frequency column. When properties
                // are given, headers use each column's display name, and a grouped column with no
                // descriptor throws.
                var listOfSortFields = new List<string>();
                Dictionary<string, PropertyDescriptor> dictProperties = null;
				
                if (properties == null)
                    listOfSortFields = dictOfGroupedSortFields.Keys.ToList();
                else
                {
                    dictProperties = new Dictionary<string, PropertyDescriptor>(StringComparer.OrdinalIgnoreCase);
                    foreach (var pair in dictOfGroupedSortFields)
                    {
                        var p = properties.Find(pair.Key, true);
                        if (p == null)
                            throw new Exception(string.Format("Unable to get PropertyDescriptor for {0}", pair.Key));
                        listOfSortFields.Add(p.DisplayName);
                        dictProperties.Add(p.Name, p);
                    }
				}

                listOfSortFields.Add(ReviewerDesktopDotNet.GenerateStatsFrequency);

                // Each width starts at header length plus 2, and GetGroupRowDescription widens it
                // to the longest value plus 2. Example: the header STATUS starts at width 8.
                int[] colWidths = new int[listOfSortFields.Count + 1];
                for (int i = 0; i < listOfSortFields.Count; i++)
                {
                    colWidths[i] = listOfSortFields[i].Length + 2;
                }

                Dictionary<int, string[]> dictOfGroupedRowVals = new Dictionary<int, string[]>();
                string[] parentVals = new string[listOfSortFields.Count];

                for (int i = 0; i < m_listGroups.Count; i++)
                {
                    RevTableGroupRecord groupRecord = m_listGroups[i];
                    GetGroupRowDescription(groupRecord, parentVals, dictOfGroupedRowVals, colWidths, 0, dictProperties);

                    // A row of single spaces follows each top-level group to separate groups in
                    // the output.
                    string[] nonParentVals = new string[parentVals.Length];
                    for (int k = 0; k < nonParentVals.Length; k++)
                    {
                        nonParentVals[k] = " ";
                    }

                    // Keys are the running count, so each key is the row number in output order.
                    dictOfGroupedRowVals.Add(dictOfGroupedRowVals.Count, nonParentVals);
                }

                List<string> sbarray = new List<string>();
                for (int i = 0; i < listOfSortFields.Count; i++)
                {
                    // {0,-N} left-aligns and pads to N characters; for example, STATUS at width 8
                    // prints as STATUS plus two spaces.
                    sbarray.Add("{0,-" + colWidths[i].ToString() + "}");
                }

                for (int i = 0; i < listOfSortFields.Count; i++)
                {
                    sbBuffer.Append(string.Format(sbarray[i], listOfSortFields[i]));
                }

                sbBuffer.Append("\r\n");

                // In the line under the headers, each column gets width minus 1 '=' and a space,
                // and the last column gets width '='. Width 8 gives seven '=' then a space.
                for (int i = 0; i < listOfSortFields.Count - 1; i++)
                {
                    sbBuffer.Append(new String('=', colWidths[i] - 1) + " ");
                }
                sbBuffer.Append(new String('=', colWidths[listOfSortFields.Count - 1]) + "\r\n");

                foreach (var rowVal in dictOfGroupedRowVals)
                {
                    string[] strRowVals = rowVal.Value;
                    for (int i = 0; i < strRowVals.Length; i++)
                    {
                        sbBuffer.Append(string.Format(sbarray[i], strRowVals[i]));
                    }

                    sbBuffer.Append("\r\n");
                }
            }
            return sbBuffer.ToString();
        }

        //To Update the output of RevTableDataAccess into the RevTableRecord.
        public void UpdateRevTableRecord(RevTableRecord revTableRecordSource, RevTableRecord revTableRecordTarget)
        {
            revTableRecordTarget.UpdateRevTableRecord(revTableRecordSource);
        }

        // Call this only if the RevTable is in EditOperation i.e after ipEditor.StartOperation() has been called
        // The following conditions have to be handled
        // In all-mode state, any omitted records are not shown in the table.
        // In selection mode, omitted records are retained as selected, if they are included in the symbology
        // Since in the query clause we only use the value of 'Include' ie. 1, 0 or Null - if user A (who is editting) 'Included' a record
        // Then the record will be automatically shown in User A's table even in all-mode, but he will not see them in User B' table in all-mode until user A saves his edits
        // While in selection mode, both A and B are shown the record included by user A, as there are in selected mode and the change has triggered a row update.
        public BindingList<RevTableRecord> UpdateModel(IRowBuffer ipRowBuffer, List<int> lstOIDsToUpdate, List<string> lstUpdatedSubfields, eUpdateModelMode updateModelMode)
        {
            // Updated record from DB.
            BindingList<RevTableRecord> lstUpdatedRecords = new BindingList<RevTableRecord>();

            if (null == lstOIDsToUpdate || 0 >= lstOIDsToUpdate.Count)
            {
                return lstUpdatedRecords;
            }

            // Null records are left out, so the result can be shorter than lstOIDsToUpdate. Modes
            // other than add, delete and update return an empty list.
            if (updateModelMode == eUpdateModelMode.revUMMAdd)
            {
                // No need to obsolete the ID as the Row has been created in the RevTable by the addin. We will have an record for this.
                foreach (int iOID in lstOIDsToUpdate)
                {
                    RevTableRecord revTableRecord = AddRow(ipRowBuffer, iOID);
                    if (revTableRecord != null)
                    {
                        lstUpdatedRecords.Add(revTableRecord);
                    }
                }
            }
            else if (eUpdateModelMode.revUMMDelete == updateModelMode)
            {
                // Don't obsoleted the deleted rows. While obsolete it would remove the rows from the record List as well
                // We really don't need to retrive the records that have been deleted by the addin.
                foreach (int iOID in lstOIDsToUpdate)
                {
                    RevTableRecord revTableRecordDeleted = DeleteRow(iOID);
                    if (revTableRecordDeleted != null)
                    {
                        lstUpdatedRecords.Add(revTableRecordDeleted);
                    }
                }
            }
            else if (eUpdateModelMode.revUMMUpdate == updateModelMode)
            {
                //Update the table with the subfields.
                foreach (int iOID in lstOIDsToUpdate)
                {
                    RevTableRecord revTableRecordUpdated = UpdateRow(ipRowBuffer, iOID, lstUpdatedSubfields);
                    if (revTableRecordUpdated != null)
                    {
                        lstUpdatedRecords.Add(revTableRecordUpdated);
                    }
                }
            }

            return lstUpdatedRecords;
        }

        #endregion

        #region IEditorManager Members
        public bool StartEditing()
        {
            try
            {
                m_revTable.StartEditing(true);
                // Each session gets fresh stacks, so history never carries over. When undo is not
                // available, the stacks are left as they were, and m_bTrackUndoRedoChanges keeps
                // OnRevTableStopEditOperation from pushing.
                if (CanUndoRedo)
                {
                    // If data access allows undoing and redoing, then track the changes.
                    m_bTrackUndoRedoChanges = true;
                    m_stackOfEditChanges_Undos = new Stack<EditChanges>();
                    m_stackOfEditChanges_Redos = new Stack<EditChanges>();
                }
                else
                {
                    // Otherwise, new RevTable is reloaded as is. So no need to track
                    // what all front the user edits are saved to the table.
                    m_bTrackUndoRedoChanges = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool StopEditing(EditorOptionArgs editorOptionArgs)
        {
            // Returns a Boolean value indicating whether the edits to the table have been saved or not.

            const Int32 RPC_S_CALL_FAILED = -2147217147;
            // Callers get false only when AutoSaveEdits has no table to save. Every other failure
            // leaves this method by an exception.
            bool bSave = false;
            if (editorOptionArgs.SaveEdits)
            {
                try
                {
                    m_revTable.StopEditing(editorOptionArgs.SaveEdits);
                    bSave = true;
                }
                catch (COMException ex)
                {
                    // Only this COM error code leads into the handling chosen by SaveOption. Any
                    // other COM error is rethrown unchanged.
                    if (ex.ErrorCode == RPC_S_CALL_FAILED)
                    {
                        // DoNotAutoSave never saves. The reconcile is only used to tell a conflict
                        // (SaveEditConflictException) apart from any other version change
                        // (SaveEditVersionRedefinedException).
                        if (SaveOption.DoNotAutoSave == editorOptionArgs.SaveOption)
                        {
                            // check for conflict
                            bool hasConflict = m_revTable.Reconcile(false, false, editorOptionArgs.ChildWins, editorOptionArgs.ColumnLevel);
                            if (hasConflict)
                                throw new SaveEditConflictException();
                            throw new SaveEditVersionRedefinedException(ex.Message, ex);
                        }
                        else if (SaveOption.AutoSaveNoConflict == editorOptionArgs.SaveOption)
                        {
                            //default to AutoSaveNoConflict. Ignores concurrency issues and might result in an inconsistent database.
                            //check for conflict
                            bool hasConflict = m_revTable.Reconcile(false, false, editorOptionArgs.ChildWins, editorOptionArgs.ColumnLevel);
                            if (hasConflict)
                                throw new SaveEditConflictException();
                            m_revTable.StopEditing(editorOptionArgs.SaveEdits);
                            bSave = true;
                        }
                        else if (SaveOption.AutoSaveAll == editorOptionArgs.SaveOption)
                        {
                            //Resolves the concurrency issue in an automated fashion, imitating the reconciling process of the ArcMap editor.
                            // or the PL9.3 Update Model. Use RevWS.StopEditing instead of RevTable.StopEditing to avoid TOC refresh
                            bSave = AutoSaveEdits(editorOptionArgs);
                        }
                        else
                        {
                            // An unrecognised SaveOption is reported as a version change rather
                            // than retried.
                            throw new SaveEditVersionRedefinedException(ex.Message, ex);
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
                try
                {
                    bool bTrackChanges = false;
                    List<EditChanges> lstChangesTracked = new List<EditChanges>();
                    // FindChanges returns false unless the table is being edited, so the session's
                    // changes must be read before editing stops.
                    if (CanUndoRedo)
                    {
                        EditChanges editChanges_NewRows = new EditChanges();
                        bTrackChanges = FindChanges(esriEditDataChangesType.esriEditDataChangesWithinSession, eUpdateModelMode.revUMMAdd, ref editChanges_NewRows);
                        if (bTrackChanges) lstChangesTracked.Add(editChanges_NewRows);

                        EditChanges editChanges_DeletedRows = new EditChanges();
                        bTrackChanges = FindChanges(esriEditDataChangesType.esriEditDataChangesWithinSession, eUpdateModelMode.revUMMDelete, ref editChanges_DeletedRows);
                        if (bTrackChanges) lstChangesTracked.Add(editChanges_DeletedRows);

                        EditChanges editChanges_UpdatedRows = new EditChanges();
                        bTrackChanges = FindChanges(esriEditDataChangesType.esriEditDataChangesWithinSession, eUpdateModelMode.revUMMUpdate, ref editChanges_UpdatedRows);
                        if (bTrackChanges) lstChangesTracked.Add(editChanges_UpdatedRows);
                    }

                    m_revTable.StopEditing(editorOptionArgs.SaveEdits);
                    bSave = true;

                    // Applying the session's change sets reverses them in the in-memory lists:
                    // added rows are dropped, deleted rows are re-inserted and updated rows are
                    // re-read. This matches edits that were just discarded. When nothing was
                    // tracked, or UpdateChanges got an empty list, Sync rebuilds the lists from
                    // the table instead.
                    if (bTrackChanges)
                    {
                        bool bSuccess = UpdateChanges(lstChangesTracked);
                        if (!bSuccess)
                        {
                            if (this.UseSelection)
                            {
                                //Refresh the current RevTable.
                                Sync(m_lastRevTableState_SelectedMode, false);
                            }
                            else
                            {
                                Sync(m_lastRevTableState_AllMode, false);
                            }
                        }
                    }
                    else
                    {
                        if (this.UseSelection)
                        {
                            //Refresh the current RevTable.
                            Sync(m_lastRevTableState_SelectedMode, !CanUndoRedo);
                        }
                        else
                        {
                            Sync(m_lastRevTableState_AllMode, !CanUndoRedo);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            // Undo and redo history ends with the edit session, whether edits were saved or
            // discarded. This is reached only when no exception was thrown.
            if (null != m_stackOfEditChanges_Undos)
                m_stackOfEditChanges_Undos.Clear();
            if (null != m_stackOfEditChanges_Redos)
                m_stackOfEditChanges_Redos.Clear();

            return bSave;
        }

        public eUpdateModelMode UndoLastOperation()
        {
            eUpdateModelMode updateModeLastDoneOperation = eUpdateModelMode.revUMMUnknown;
            try
            {
                if (null != m_revTable)
                {
                    // This will of greater efficiency to reload last edited rows to the table.
                    // If versioning is involved then the table is reloaded after calling StopModelUpdate.
                    m_revTable.UndoLastOp();

                    bool bSuccess = false;
                    if (null != m_stackOfEditChanges_Undos && m_stackOfEditChanges_Undos.Count > 0)
                    {
                        EditChanges editChanges = m_stackOfEditChanges_Undos.Pop();
                        if (null != editChanges)
                        {
                            updateModeLastDoneOperation = editChanges.UpdateMode;

                            // Update the ChangeSet.
                            List<EditChanges> lstEditChangesToUpdate = new List<EditChanges>();
                            lstEditChangesToUpdate.Add(editChanges);
                            bSuccess = UpdateChanges(lstEditChangesToUpdate);
                            // UpdateChanges treats a set's mode as the edit to reverse, so Add and
                            // Delete are swapped before the set moves to the redo stack. An undone
                            // Add comes back from redo as a Delete set, and replaying that
                            // re-inserts the rows. Update sets keep their mode because they are
                            // re-read from the table either way.
                            if (editChanges.UpdateMode == eUpdateModelMode.revUMMAdd)
                            {
                                // Undo of Add implies, it is delete.
                                // So Add to REDO.
                                // So update mode will be delete.
                                editChanges.UpdateMode = eUpdateModelMode.revUMMDelete;
                            }
                            else if (editChanges.UpdateMode == eUpdateModelMode.revUMMDelete)
                            {
                                // Undo a Delete implies, it is add.
                                // So Add to REDO.
                                // So update mode will be Add.
                                editChanges.UpdateMode = eUpdateModelMode.revUMMAdd;
                            }
                            // The redo stack exists here because StartEditing creates both stacks
                            // together, and the undo stack held an entry.
                            m_stackOfEditChanges_Redos.Push(editChanges);
                        }
                    }
                    return updateModeLastDoneOperation;
                }

            }
            catch (Exception ex)
            {
                // Failures are swallowed. The caller receives the mode taken before the failure,
                // or revUMMUnknown.
                return updateModeLastDoneOperation;
            }

            return updateModeLastDoneOperation;
        }

        public eUpdateModelMode RedoLastOperation()
        {
            eUpdateModelMode updateModeLastDoneOperation = eUpdateModelMode.revUMMUnknown;
            try
            {
                if (null != m_revTable)
                {
                    // This will of greater efficiency to reload last edited rows to the table.
                    // If versioning is involved then the table is reloaded after calling StopModelUpdate.
                    m_revTable.RedoLastAction();

                    bool bSuccess = false;
                    if (null != m_stackOfEditChanges_Redos && m_stackOfEditChanges_Redos.Count > 0)
                    {
                        EditChanges editChanges = m_stackOfEditChanges_Redos.Pop();
                        if (null != editChanges)
                        {
                            updateModeLastDoneOperation = editChanges.UpdateMode;

                            // Update the reviwed table with the changeSet.
                            List<EditChanges> lstEditChangesToUpdate = new List<EditChanges>();
                            lstEditChangesToUpdate.Add(editChanges);
                            bSuccess = UpdateChanges(lstEditChangesToUpdate);
                            if (editChanges.UpdateMode == eUpdateModelMode.revUMMAdd)
                            {
                                // Redo of Add implies, it is delete.
                                // So Add to UNDO.
                                // So update mode will be delete.
                                editChanges.UpdateMode = eUpdateModelMode.revUMMDelete;
                            }
                            else if (editChanges.UpdateMode == eUpdateModelMode.revUMMDelete)
                            {
                                // Redo a Delete implies, it is add.
                                // So Add to UNDO.
                                // So update mode will be Add.
                                editChanges.UpdateMode = eUpdateModelMode.revUMMAdd;
                            }
                            m_stackOfEditChanges_Undos.Push(editChanges);
                        }
                    }
                    return updateModeLastDoneOperation;
                }
                
            }
            catch (Exception ex)
            {
                return updateModeLastDoneOperation;
            }

            return updateModeLastDoneOperation;
        }

        public bool UpdateRevTable(RevTableRecord revTableRecordToUpdate)
        {
            // Returns false inside an open edit operation, because this method starts and stops
            // its own.
            if (null == revTableRecordToUpdate || m_revTable.InEditOperation)
                return false;

            // Create a new RowBuffer to hold the Updated Rows.
            IRowBuffer ipRowBuffer = m_revTable.QueryRowBuffer();
            string strSubFields = "";
            if (null != ipRowBuffer)
            {
                PropertyDescriptorCollection ipPropertyDescCollection = revTableRecordToUpdate.GetProperties();
                foreach (PropertyDescriptor ipPropertyDesc in ipPropertyDescCollection)
                {
                    if (ipPropertyDesc is RevTableRecordPropertyDescriptor)
                    {
                        RevTableRecordPropertyDescriptor ipRevTableRecordPropertyDesc = ipPropertyDesc as RevTableRecordPropertyDescriptor;

                        if (ipRevTableRecordPropertyDesc.property.Name != "RECORDID") // Property should not be Dirty BUT this is a safety check
                        {
                            if (ipRevTableRecordPropertyDesc.property.DirtyFlag)
                            {
                                int iIndex = m_revTable.FindField(ipRevTableRecordPropertyDesc.property.Name);
                                if (-1 != iIndex)
                                {
                                    // Add to the subfields.
                                    if (string.IsNullOrEmpty(strSubFields))
                                    {
                                        strSubFields = ipRevTableRecordPropertyDesc.property.Name;
                                    }
                                    else
                                    {
                                        strSubFields += "," + ipRevTableRecordPropertyDesc.property.Name;
                                    }

                                    // In some cases subfields will be empty, since all of the field names may not match.
                                    // Update the Table Row Buffer.
                                    object rowVal_New = revTableRecordToUpdate[ipRevTableRecordPropertyDesc.property.Name];
                                    if (rowVal_New != null)
                                        ipRowBuffer.set_Value(iIndex, rowVal_New);
                                }

                                // We donot want this property to Dirty any more, hence we reset the flag before Updating the table.
                                ipRevTableRecordPropertyDesc.property.DirtyFlag = false;
                            }

                        }
                    }
                }

                bool bSuccess = false;
                try
                {
                    // If no dirty property matches a table column, nothing is written and false is
                    // returned. The dirty flags have already been cleared by then.
                    if (!string.IsNullOrEmpty(strSubFields))
                    {
                        m_ipQueryFilter = null;
                        m_ipQueryFilter = new QueryFilter() as IQueryFilter;
                        if (!string.IsNullOrEmpty(strSubFields))
                        {
                            m_ipQueryFilter.SubFields = strSubFields;
                        }
                        // The update targets exactly one row by RECORDID. SubFields limits the
                        // write to the edited columns.
                        m_ipQueryFilter.WhereClause = "RECORDID = " + revTableRecordToUpdate["RECORDID"];

                        m_revTable.StartEditOperation();
                        m_revTable.UpdateQueriedRows(m_ipQueryFilter, ipRowBuffer);
                        m_revTable.StopEditOperation();

                        bSuccess = true;
                    }
                }
                catch (Exception ex)
                {
                    bSuccess = false;
                    // An operation left open by a failure is aborted. Otherwise InEditOperation
                    // would stay true and later calls would return false at the top.
                    if (m_revTable.InEditOperation)
                        m_revTable.AbortEditOperation();
                }

                finally
                {
                    // The row buffer is released on every path once the update has been tried.
                    if (null != ipRowBuffer)
                    {

                        System.Runtime.InteropServices.Marshal.ReleaseComObject(ipRowBuffer);
                        ipRowBuffer = null;
                    }
                }

                return bSuccess;
            }
            else return false;
        }

        public void OnRevTableStopEditOperation()
        {
            bool bTrackChanges = false;
            // Tracking is on only when StartEditing found undo and redo possible. That same call
            // created the undo stack pushed to below.
            if (m_bTrackUndoRedoChanges)
            {
                EditChanges editchange = null;
                EditChanges editChanges_NewRows = new EditChanges();
                bTrackChanges = FindChanges(esriEditDataChangesType.esriEditDataChangesWithinOperation, eUpdateModelMode.revUMMAdd, ref editChanges_NewRows);

                EditChanges editChanges_DeletedRows = new EditChanges();
                bTrackChanges = FindChanges(esriEditDataChangesType.esriEditDataChangesWithinOperation, eUpdateModelMode.revUMMDelete, ref editChanges_DeletedRows);

                EditChanges editChanges_UpdatedRows = new EditChanges();
                bTrackChanges = FindChanges(esriEditDataChangesType.esriEditDataChangesWithinOperation, eUpdateModelMode.revUMMUpdate, ref editChanges_UpdatedRows);

                if (bTrackChanges)
                {
                    // Only one change set is kept per operation, preferring added rows, then
                    // deleted, then updated. If no set has IDs, editchange stays null and null is
                    // pushed. PendingUndoOperation and UndoLastOperation both check for null
                    // entries.
                    if (editChanges_NewRows.ListOfUpdatedOIDs.Count > 0)
                    {
                        editchange = editChanges_NewRows;
                    }
                    else if (editChanges_DeletedRows.ListOfUpdatedOIDs.Count > 0)
                    {
                        editchange = editChanges_DeletedRows;
                    }
                    else if (editChanges_UpdatedRows.ListOfUpdatedOIDs.Count > 0)
                    {
                        editchange = editChanges_UpdatedRows;
                    }

                    m_stackOfEditChanges_Undos.Push(editchange);
                }
            }
        }
        #endregion

        #region Dispose Methods
        //Implement IDisposable.
        protected virtual void Dispose(bool disposing)
        {
            // The body runs once; later calls do nothing.
            if (!m_blnIsDisposed)
            {
                if (disposing)
                {
                    // Manually release this object's resources here.
                    if (m_lstOfRecordIDs != null)
                    {
                        m_lstOfRecordIDs.Clear();
                        m_lstOfRecordIDs = null;
                    }

                    if (m_lstOfSelectedRecordIDs != null)
                    {
                        m_lstOfSelectedRecordIDs.Clear();
                        m_lstOfSelectedRecordIDs = null;
                    }
                    if (m_listOfRecords != null)
                    {
                        foreach (RevTableRecord record in m_listOfRecords)
                        {
                            record.Dispose();
                        }
                        m_listOfRecords.Clear();
                    }
                    if (null != m_listGroups)
                    {
                        m_listOfRecords.Clear();
                    }

                    // Do not dispose the properties since it is being shared amongst all RevTable Objects. 
                    // Properties object will be disposed of by App.
                    if (m_revTableProperties != null)
                    {
                        // m_revTableProperties is a static field shared by every instance, and its
                        // removal goes through RevTablePropertiesManager.
                        RevTablePropertiesManager.RemoveInstance();
                    }
                }

                // Set large fields to null here.
                if (null != m_ipQueryFilter)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipQueryFilter);
                    m_ipQueryFilter = null;
                }

                m_blnIsDisposed = true;
            }
        }

        // Implement IDisposable.
        public void Dispose()
        {
            this.Dispose(true);

            // this object is cleaned up here so dont need to call the finalizer
            System.GC.SuppressFinalize(this);
        }
        #endregion

        #region private methods

        #region RevTable loading Methods

        // Loading RowIDlist for all records in table
        private void LoadRecordIDs(RevTableState revTableState)
        {
            // Reset all the records.
            if (null != m_listOfRecords)
            {
                m_listOfRecords.Clear();
            }
            else
            {
                m_listOfRecords = new List<RevTableRecord>();
            }

            //Keep the groupstate.
            RevTableGroupList listTempGroupState = null;
            if (null != m_listGroups && m_listGroups.Count > 0)
            {
                if (m_listGroups.PreserveGroups)
                {
                    listTempGroupState = m_listGroups.GetGroupState();
                    //Reset the groups.
                    m_listGroups.Clear();
                }
                else
                {
                    //Reset the groups.
                    m_listGroups.Clear();
                }
            }

            if (null != m_revTableRecordComparer)
            {
                m_revTableRecordComparer = null;
            }
            if (null != m_revTableRecordEqualityComparer)
            {
                m_revTableRecordEqualityComparer = null;
            }

            string strQueryForIDs =  "";
            if (!string.IsNullOrEmpty(revTableState.TableDefQuery))
            {
                strQueryForIDs = revTableState.TableDefQuery;
            }

            if (null == m_lstOfRecordIDs)
            {
                m_lstOfRecordIDs = new List<int>();
            }
            else
            {
                m_lstOfRecordIDs.Clear();
            }

            if (null != m_ipQueryFilter)
            {
                m_ipQueryFilter = null;
            }

            m_ipQueryFilter = new QueryFilter() as IQueryFilter;
            m_ipQueryFilter.WhereClause = strQueryForIDs;

            // Only the sort columns and RECORDID are fetched. This pass needs IDs, sort values and
            // group values, not whole rows.
            m_ipQueryFilter.SubFields = GetSubFieldsList(revTableState, true);

            IQueryFilterDefinition2 ipQueryFilterDef = m_ipQueryFilter as IQueryFilterDefinition2;
            string strSortClause = "";
            Dictionary<string, eSortOrder> dictOfSortFields = GetSortedColumns();
            foreach (var pair in dictOfSortFields)
            {
                if (pair.Key.Equals ("RECORDID", StringComparison.InvariantCultureIgnoreCase))
                {
                    // m_eRecordSortOrder changes only when RECORDID is a sort column. Otherwise it
                    // keeps its earlier value, and eUnknown is searched as ascending elsewhere.
                    m_eRecordSortOrder = pair.Value;
                    break;
                }
            }

            strSortClause = GetSortClause(dictOfSortFields);
            if (!string.IsNullOrEmpty(strSortClause))
            {
                ipQueryFilterDef.PostfixClause = strSortClause;
            }

            ITable ipTable = ((_IRevTableAccessTable)m_revTable).getITable();

            IFields iFields = ipTable != null ? ipTable.Fields : null;
            //Instantiate a comparers based on the group range
            m_revTableRecordEqualityComparer = new RevTableRecordFieldsComparer(revTableState.GroupedColumns, false);
            m_revTableRecordComparer = new RevTableRecordFieldsComparer(revTableState.SortColumns, true);

            ICursor ipCur = ipTable.Search(m_ipQueryFilter, true) as ICursor;
            IRow ipRow = ipCur.NextRow();

            // Loop through the records via cursor to populate the record array list
            int iCount = 0;
            int iCountTemp = 0;

            int iLastLevel = -1;
            int iLevelToAdd = 0;

            RevTableGroupRecord revTableGroup = null;
            List<string> listOfSortFields = new List<string>();
            // Sync stores the incoming state in m_lastRevTableState_* before calling here. These
            // are therefore the grouped columns of revTableState for the current mode.
            if (this.UseSelection)
            {
                if (null != m_lastRevTableState_SelectedMode.GroupedColumns && m_lastRevTableState_SelectedMode.GroupedColumns.Count > 0)
                {
                    listOfSortFields.AddRange(m_lastRevTableState_SelectedMode.GroupedColumns.Keys.ToList());
                }
            }
            else
            {
                if (null != m_lastRevTableState_AllMode.GroupedColumns && m_lastRevTableState_AllMode.GroupedColumns.Count > 0)
                {
                    listOfSortFields.AddRange(m_lastRevTableState_AllMode.GroupedColumns.Keys.ToList());
                }
            }
            
            // Groups are built in the same pass as the IDs. This depends on the ORDER BY placing
            // records with equal group values next to each other: a group closes as soon as a
            // record differs from the one before it.
            while (null != ipRow)
            {
                // Create a fresh record variable each time.
                m_lstOfRecordIDs.Add((int)ipRow.OID);
                // iCount is the record's position in query order, which is its grid index.
                RevTableRecord record = new RevTableRecord(ipRow, iCount, m_revTableProperties);

                if (listOfSortFields.Count > 0)
                {
                    // Start with the second row
                    if (m_listOfRecords.Count > 0)
                    {
                        bool bCheck = m_revTableRecordEqualityComparer.Equals(m_listOfRecords[m_listOfRecords.Count - 1], record);
                        if (bCheck)
                        {
                            iCountTemp++;
                        }
                        else
                        {
                            // When a record differs, the group just closed gets its count. A new
                            // group is then started at the level GroupLevel reports. For example,
                            // grouped by STATUS then SEVERITY, if it reports 1, a new SEVERITY
                            // group goes under the latest STATUS group.
                            revTableGroup.RecordCount = iCountTemp;
                            iLastLevel = iLevelToAdd;
                            iLevelToAdd = m_revTableRecordEqualityComparer.GroupLevel;
                            string strGroupByField2 = listOfSortFields[iLevelToAdd];
                            revTableGroup = CreateGroupByRecord(record, strGroupByField2, record[strGroupByField2], iLevelToAdd, iLastLevel, out iLevelToAdd, out iLastLevel);
                            iCountTemp = 1;
                        }

                    }
                    else
                    {
                        string strGroupByField1 = listOfSortFields[0];
                        int iIndex = iFields.FindField(strGroupByField1);
                        object objGroupByValue = ipRow.get_Value(iIndex);
                        iLevelToAdd = 0;
                        iLastLevel = -1;
                        revTableGroup = CreateGroupByRecord(record, strGroupByField1, objGroupByValue, iLevelToAdd, iLastLevel, out iLevelToAdd, out iLastLevel);
                        iCountTemp++;
                    }
                }

                m_listOfRecords.Add(record);

                // Get next row from the table
                ipRow = ipCur.NextRow();
                iCount++;
            }

            // Assign the count for the last row;
            if (null != revTableGroup)
            {
                revTableGroup.RecordCount = iCountTemp;

                //Update Row Counts of all groups.
                UpdateGroupRowCounts();
            }

            //Restore the old groupstate.
            if (null != listTempGroupState)
            {
                // The group state saved before clearing is applied to the rebuilt groups. This
                // happens only when PreserveGroups was set.
                if (null != m_listGroups && m_listGroups.Count > 0)
                {
                    m_listGroups.SetGroupState(listTempGroupState);
                }
            }
        }

        //Loading the list with chunks of Records
        private BindingList<RevTableRecord> LoadChunk(RevTableState revTableState)
        {
            // When the current mode has no IDs, no query is run.
            if (this.UseSelection)
            {
                if (m_lstOfSelectedRecordIDs.Count == 0)
                {
                    return new BindingList<RevTableRecord>();
                }
            }
            else if (m_lstOfRecordIDs.Count == 0)
            {
                return new BindingList<RevTableRecord>();
            }

            string strWhereClauseForRows = "";
            string strChunk = "";

            string strSubFields = GetSubFieldsList(revTableState, false);

            Dictionary<string, eSortOrder> dictOfSortFields = GetSortedColumns();
            foreach (var pair in dictOfSortFields)
            {
                if (pair.Key.Equals("RECORDID", StringComparison.InvariantCultureIgnoreCase))
                {
                    m_eRecordSortOrder = pair.Value;
                    break;
                }
            }

            string strSortClause = GetSortClause(dictOfSortFields);
            if (null != m_revTable)
            {
                // This is coz if a workspaceview has only two records selected with RecordIDs 5,10
                // then In Chunk Load, we will request for Chunk {0,99} i.e., the first 100 records
                // Since no records come under this range, no cursor is returned!!
                strChunk = " (RECORDID IN ( ";
                // IndexList holds grid row positions, and each is turned into a RECORDID through
                // the current mode's ID list. Example: IDs {5, 10, 42} and IndexList {0, 2} give
                // the clause (RECORDID IN ( 5,42)).
                List<int> lstIndices = revTableState.IndexList;
                string strOIDs = "";

                // Maps each fetched RECORDID back to its grid index, because rows come back in
                // ORDER BY order rather than IndexList order. Each index must appear only once in
                // IndexList, since Add throws on a repeated key.
                Dictionary<int, int> dictOfOIDVsGridIndex = new Dictionary<int, int>();
                int iMaxIndsx = this.UseSelection ? m_lstOfSelectedRecordIDs.Count : m_lstOfRecordIDs.Count;
                for (int i = 0; i < lstIndices.Count; i++)
                {
                    int iIndex = lstIndices[i];
                    // If we need a row from the selected list, we find this by looping through records meeting the where clause
                    // of course except RevReviewEventID, but have the RecordID of the one in the list

                    // To handle the case where user stops editing and sorts by any column, causing the Selection change to be fired, followed by data change
                    // A non-sorted mode(EditOp > 0) the data change listener might be called before the RevTable selection AcceptDataChange is 
                    // referring to a wrong index ( > iActualRowCount) causing it to fail, so we need to check that the requested row index is valid
                    if (iIndex > -1 && iIndex < iMaxIndsx)
                    {
                        if (string.IsNullOrEmpty(strOIDs))
                        {
                            if (this.UseSelection)
                            {
                                strOIDs = m_lstOfSelectedRecordIDs[iIndex].ToString();
                                dictOfOIDVsGridIndex.Add(m_lstOfSelectedRecordIDs[iIndex], iIndex);
                            }
                            else
                            {
                                strOIDs = m_lstOfRecordIDs[iIndex].ToString();
                                dictOfOIDVsGridIndex.Add(m_lstOfRecordIDs[iIndex], iIndex);
                            }
                        }
                        else
                        {
                            if (this.UseSelection)
                            {
                                strOIDs = strOIDs + "," + m_lstOfSelectedRecordIDs[iIndex].ToString();
                                dictOfOIDVsGridIndex.Add(m_lstOfSelectedRecordIDs[iIndex], iIndex);
                            }
                            else
                            {
                                strOIDs = strOIDs + "," + m_lstOfRecordIDs[iIndex].ToString();
                                dictOfOIDVsGridIndex.Add(m_lstOfRecordIDs[iIndex], iIndex);
                            }
                        }
                    }
                }

                if (!string.IsNullOrEmpty(strOIDs))
                {
                    strWhereClauseForRows = strChunk + strOIDs + "))";
                }
                if (!string.IsNullOrEmpty(strWhereClauseForRows))
                {
                    IQueryFilter ipQueryFilter = new QueryFilter() as IQueryFilter;
                    ipQueryFilter.WhereClause = strWhereClauseForRows;
                    ipQueryFilter.SubFields = strSubFields;

                    IQueryFilterDefinition2 ipQueryFilterDef = ipQueryFilter as IQueryFilterDefinition2;
                    if (!string.IsNullOrEmpty(strSortClause))
                    {
                        ipQueryFilterDef.PostfixClause = strSortClause;
                    }

                    BindingList<RevTableRecord> lstReviewedTableRecords = new BindingList<RevTableRecord>();
                    // Get the cursor and print the values from selected fields.
                    ICursor ipCur = (m_revTable as _IRevTableAccessTable).getITable().Search(ipQueryFilter, true) as ICursor;
                    IRow ipRow = ipCur.NextRow();
                    while (null != ipRow)
                    {
                        // Create a fresh record variable each time.
                        RevTableRecord record = new RevTableRecord(ipRow, dictOfOIDVsGridIndex[(int)ipRow.OID], m_revTableProperties);
                        if (null != record)
                            lstReviewedTableRecords.Add(record);

                        // Get next row from the table
                        ipRow = ipCur.NextRow();
                    }

                    return lstReviewedTableRecords;
                }
            }

            // Reached when no requested index was in range, or no table is set.
            return new BindingList<RevTableRecord>();
        }

        /// <summary>
        /// Adds a group for revTableRecord at level iLevel, then fills every deeper grouping level
        /// with this record's values, so each record ends up under a leaf at the deepest level.
        /// Example, grouped by A, B, C and called with iLevel 0 and iLastLevel -1: an A group is
        /// added with B and C children beneath it. iOutLevel returns 2 and iOutLastLevel returns 1.
        /// The returned group is the deepest one, and the caller sets its RecordCount when the
        /// group closes.
        /// </summary>
        private RevTableGroupRecord CreateGroupByRecord(RevTableRecord revTableRecord, string strGroupByField, object objGroupValue, int iLevel, int iLastLevel, out int iOutLevel, out int iOutLastLevel)
        {
            if (m_listGroups == null)
            {
                m_listGroups = new RevTableGroupList();
            }

            RevTableGroupRecord revTableGroup = null;

            Dictionary<string, eSortOrder> dictOfSortFields = null;
            List<string> listOfSortFields = null;
            if (UseSelection)
            {
                dictOfSortFields = m_lastRevTableState_SelectedMode.GroupedColumns;
                listOfSortFields = dictOfSortFields.Keys.ToList();
            }
            else
            {
                dictOfSortFields = m_lastRevTableState_AllMode.GroupedColumns;
                listOfSortFields = dictOfSortFields.Keys.ToList();
            }

            if (0 == iLevel)
            {
                // Top-level groups are appended in record order, which the query has already
                // sorted.
                revTableGroup = new RevTableGroupRecord(strGroupByField, objGroupValue, null);
                eSortOrder eSortOrder = eSortOrder.eAscending;
                if (dictOfSortFields.ContainsKey(strGroupByField))
                {
                    eSortOrder = dictOfSortFields[strGroupByField];
                }
                revTableGroup.SortOrder = eSortOrder;

                m_listGroups.Add(revTableGroup);
            }
            else
            {
                // Find an appropriate parent
                int i = 1;
                // Deeper levels hang under the most recent group at each level. The walk starts at
                // the last top-level group and steps through last children until it reaches level
                // iLevel.
                RevTableGroupRecord _parent_Intm = m_listGroups[m_listGroups.Count - 1] ;
                for (; i < listOfSortFields.Count; i++)
                {
                    if (i == iLevel)
                    {
                        revTableGroup = _parent_Intm.AddChildGroup(strGroupByField, objGroupValue);
                        eSortOrder eSortOrder = eSortOrder.eAscending;
                        if (dictOfSortFields.ContainsKey(strGroupByField))
                        {
                            eSortOrder = dictOfSortFields[strGroupByField];
                        }
                        revTableGroup.SortOrder = eSortOrder;
                        break;
                    }

                    if (_parent_Intm.HasChildGroups)
                        _parent_Intm = _parent_Intm.ChildGroups[_parent_Intm.ChildGroups.Count - 1];
                }
            }

            // The last redundant field - since the record had no unique field values, just add the record count
            if (listOfSortFields.Count > 1 && iLevel < listOfSortFields.Count - 1)
            {
                if (Math.Abs(iLevel - iLastLevel) > 0)
                {
                    while (iLevel < listOfSortFields.Count - 1)
                    {

                        string strSortFieldNext = listOfSortFields[iLevel + 1];
                        object objGroupVal = revTableRecord[strSortFieldNext];
                        revTableGroup = revTableGroup.AddChildGroup(strSortFieldNext, objGroupVal);
                        eSortOrder eSortOrder = eSortOrder.eAscending;
                        if (dictOfSortFields.ContainsKey(strGroupByField))
                        {
                            eSortOrder = dictOfSortFields[strGroupByField];
                        }
                        revTableGroup.SortOrder = eSortOrder;

                        if (iLevel == listOfSortFields.Count - 1)
                        {
                            revTableGroup.RecordCount = 1;
                        }

                        iLastLevel = iLevel;
                        iLevel++;
                    }
                }
            }

            iOutLevel = iLevel;
            iOutLastLevel = iLastLevel;

            return revTableGroup;
        }
        #endregion

        #region RevTable to DB update
        // Returns the sort clause.
        private string GetSortClause(Dictionary<String, eSortOrder> sortColumns)
        {
            // Example: {SEVERITY: eDescending, RECORDID: eAscending} gives ORDER BY SEVERITY
            // DESC,RECORDID ASC. Any order other than eDescending, eUnknown included, becomes ASC.
            // No columns give an empty string.
            string sortClause = "";
            string tmpClause1 = "ORDER BY ";
            string tmpClause2 = "";
            foreach (var column in sortColumns)
            {
                if (string.IsNullOrEmpty(tmpClause2))
                {
                    tmpClause2 = column.Key + ((column.Value == eSortOrder.eDescending) ? " DESC" : " ASC");
                }
                else
                {
                    tmpClause2 = tmpClause2 + "," + column.Key + ((column.Value == eSortOrder.eDescending) ? " DESC" : " ASC");
                }
            }

            if (!string.IsNullOrEmpty(tmpClause2))
            {
                sortClause = tmpClause1 + tmpClause2;
            }

            return sortClause;
        }

        // RevReview data source wont support group by. For ex, In MSAccess, 
        // We cannot do a group by COL1, COL2. We do need a group function around the columns.
        // Returns the group by clause.
        private string GetGroupByClause(List<string> groupedColNames)
        {
            string groupByClause = "";
            string tmpClause1 = "GROUP BY ";
            string tmpClause2 = "";
            foreach (var column in groupedColNames)
            {
                if (string.IsNullOrEmpty(tmpClause2))
                {
                    tmpClause2 = column;
                }
                else
                {
                    tmpClause2 = tmpClause2 + "," + column;
                }
            }

            if (!string.IsNullOrEmpty(tmpClause2))
            {
                groupByClause = tmpClause1 + tmpClause2;
            }

            return groupByClause;
        }

        // Returns the list of subfields in table.
        private string GetSubFieldsList(RevTableState revTableState, bool blnOnlyRecordIDs)
        {
            // Strip out fields that need filtering.
            string strSubFields = "";
            // Names are upper-cased and de-duplicated. Distinct keeps first occurrences in order,
            // so sort columns lead. Example: sort column severity with blnOnlyRecordIDs gives
            // SEVERITY,RECORDID.
            List<string> myList = new List<string>();
            Dictionary<String, eSortOrder> SortColumns = revTableState.SortColumns;
            if (null != SortColumns)
            {
                List<string> keyList = SortColumns.Keys.ToList();

                if (null != keyList && keyList.Count > 0)
                {
                    foreach (string key in keyList)
                    {
                        myList.Add(key.ToUpper());
                    }
                }
            }

            //Append RECORDID by default.
            if (blnOnlyRecordIDs)
            {
                if (!myList.Contains("RECORDID"))
                    myList.Add("RECORDID");
            }
            else
            {
                // Exclude FGDB System Fields
                IRevWorkspaceFields ipWSFields = new RevWorkspaceFields() as IRevWorkspaceFields;
                IFields ipReviewerFields = ipWSFields.GetFieldsByTable(revTables.revSessionsTable);
                IFields ipFields = (m_revTable as _IRevTableAccessTable).getITable().Fields;
                for (int i = 0, iFieldCount = ipFields.FieldCount; i < iFieldCount; i++)
                {
                    IField ipField = ipFields.get_Field(i);
                    int iIndex = ipReviewerFields.FindField(ipField.Name);
                    // Fields known to the session table schema are skipped when typed
                    // revFGDBFieldType. Fields that schema does not list are always kept.
                    if (iIndex != -1)
                    {
                        reviewerTableFieldType eType = ipWSFields.get_FieldType(revTables.revSessionsTable, iIndex);
                        if (( eType == reviewerTableFieldType.revFGDBFieldType) )
                        {
                            continue;
                        }

                        myList.Add(ipField.Name.ToUpper());
                    }
                    else
                    {
                        myList.Add(ipField.Name.ToUpper());
                    }
                }
            }

            List<string> myListWithoutDups = myList.Distinct().ToList<string>();
            foreach (string str in myListWithoutDups)
            {
                if (string.IsNullOrEmpty(strSubFields))
                {
                    strSubFields = str;
                }
                else
                {
                    strSubFields = strSubFields + "," + str;
                }
            }

            return strSubFields;
        }
        #endregion

        #region SELECTION METHODS
        // To add list of selected RecordIDs to existing list.
        // During the scenario of Glass-Box connection where multiple connections share the same data source
        // it may so happen that later some of the messages that are about to be added with the new records in the selected list
        // already has some of those records, hence we need to reset the existing selection before adding the newly selected records to avoid
        // the recordIDs to be added repeatedly.
        private bool AddSelectedRecordIDs(List<int> lstSelectedRecordIDs)
        {
            if (null == m_lstOfSelectedRecordIDs && 0 == m_lstOfSelectedRecordIDs.Count)
            {
                m_lstOfSelectedRecordIDs = new List<int>();
            }

            // IDs already selected are added again, with no de-duplication here. In selection
            // mode, Sync later collapses repeats.
            if (lstSelectedRecordIDs.Count > 0)
            {
                m_lstOfSelectedRecordIDs.AddRange(lstSelectedRecordIDs);
                return true;
            }

            return false;
        }

        // To Replace list of selected RecordIDs.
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
            // The old selection is cleared even when the new list is empty. A false result then
            // means the selection is now empty, not that it is unchanged.
            if (lstSelectedRecordIDs.Count > 0)
            {
                m_lstOfSelectedRecordIDs.AddRange(lstSelectedRecordIDs);
                return true;
            }

            return false;
        }

        // To Remove some of the existing list of selected recordIDs.
        private bool RemoveSelectedRecordIDs(List<int> lstSelectedRecordIDs)
        {
            if (null == m_lstOfSelectedRecordIDs && 0 == m_lstOfSelectedRecordIDs.Count)
            {
                return true;
            }
            if (lstSelectedRecordIDs.Count > 0)
            {
                // BinarySearch needs the sort, which leaves the selection in RECORDID order rather
                // than grid order until the next Sync in selection mode. Each requested ID removes
                // one occurrence. True is returned whenever the input is non-empty, matched or
                // not.
                m_lstOfSelectedRecordIDs.Sort();
                foreach (int iOID in lstSelectedRecordIDs)
                {
                    int iIndex = m_lstOfSelectedRecordIDs.BinarySearch(iOID);
                    if (0 <= iIndex)
                    {
                        m_lstOfSelectedRecordIDs.RemoveAt(iIndex);
                    }
                }
                return true;
            }

            return false;
        }

        // To clear all the existing records from the selected List
        private bool ClearSelectedRecordIDs()
        {
            if (null != m_lstOfSelectedRecordIDs)
            {
                m_lstOfSelectedRecordIDs.Clear();
                return true;
            }

            return false;
        }

        //To Invert all the selected records.
        private bool InvertSelectedRecordIDs()
        {
            List<int> NewSelected = new List<int>();

            // The new selection is every loaded ID not currently selected, in the order of
            // m_lstOfRecordIDs; Except also drops repeats. Selected IDs outside the loaded list
            // are discarded. Always returns true, even when the result is empty.
            IEnumerable<int> lstNotSelected = m_lstOfRecordIDs.Except(m_lstOfSelectedRecordIDs);
            foreach (int val in lstNotSelected)
            {
                NewSelected.Add(val);
            }
            m_lstOfSelectedRecordIDs.Clear();
            if (NewSelected.Count > 0)
            {
                m_lstOfSelectedRecordIDs.Clear();
                m_lstOfSelectedRecordIDs.AddRange(NewSelected);
                return true;
            }
            return true;
        }

        //To Select all the rows in the RevTable
        private bool SelectAllRecordIDs()
        {
            if (null != m_lstOfSelectedRecordIDs)
            {
                m_lstOfSelectedRecordIDs.Clear();
                // A new list replaces the old one, so a wrapper taken earlier from
                // SelectedRecordIDs keeps showing the old list.
                m_lstOfSelectedRecordIDs = new List<int>(m_lstOfRecordIDs);
                return true;
            }
            return false;
        }
        #endregion

        #region Private methods for Add, Update and Delete
        // Since, this gets called only when operation stopped, no need to check for transactions started.
        private RevTableRecord AddRow(IRowBuffer ipRowBuffer, int iOID)
        {
            IFields ipFields = ipRowBuffer.Fields;

            // Insert the rows appropriately                
            int iIndex = -1;

            // Create a reviewed table record to add to the list for updating
            RevTableRecord revTableRecordInserted = new RevTableRecord(ipRowBuffer, iOID, iIndex, m_revTableProperties);

            //Add the Item to the appropriate Index.
            iIndex = AddRecordtoList(revTableRecordInserted);

            //Update the record index.
            if (null != revTableRecordInserted)
            {
                if (-1 != iIndex)
                {
                    revTableRecordInserted.Index = iIndex;
                }
                else
                {
                    revTableRecordInserted.Index = m_lstOfRecordIDs.Count;
                }

                return revTableRecordInserted;
            }
            else
            {
                return null;
            }
        }

        // This method is called for updation of rows, and will update the table with recent changes.
        private RevTableRecord UpdateRow(IRowBuffer ipRowBuffer, int iOID, List<string> lstSubFields)
        {
            // Field names are compared in upper case on both sides, so the match does not depend
            // on case.
            List<string> lstUpdatedSubFields = lstSubFields.ConvertAll(x => x.ToUpper());


            int iIndex = -1;
            List<string> lstOfSortedFields = new List<string>();
            bool bAddRequired = false;

            if (IsSortedOrGrouped())
            {
                // Find out if sort order is lneft as it is, or is requiring a sort ( ordinal or clause)
                Dictionary<String, eSortOrder> dictOfSortFields = GetSortedColumns();
                lstOfSortedFields.AddRange(dictOfSortFields.Keys.ToList().ConvertAll(x => x.ToUpper()));
            }

            // A record needs to move only if an edited field is one of the sort columns. Otherwise
            // its values are updated and it keeps its place, with Index left at -1.
            if (0 < lstOfSortedFields.Count)
            {
                foreach (string strSortColumn in lstOfSortedFields)
                {
                    if (lstUpdatedSubFields.Contains(strSortColumn))
                    {
                        bAddRequired = true;
                        break;
                    }
                }
            }

            RevTableRecord revTableRecordUpdated = new RevTableRecord(iOID, iIndex);

            if (bAddRequired)
            {
                //Get the record from the list and reposition it properly.                
                if ((null != m_listOfRecords) && (0 < m_listOfRecords.Count))
                {
                    // This is safe, because no more iterations are performed beyond this condition.
                    RevTableRecord revTableRecordDeleted = null;
                    int iListIndex = m_listOfRecords.FindIndex(x => (int)x["RECORDID"] == iOID);
                    if (iListIndex > -1 && iListIndex < m_listOfRecords.Count)
                    {
                        revTableRecordDeleted = m_listOfRecords[iListIndex];
                    }

                    if (null != revTableRecordDeleted)
                    {
                        // The buffer holds only the edited fields. Unchanged sort values are
                        // copied from the old record, so the rebuilt record has every key the
                        // comparer needs before it is re-inserted. A value that cannot be set is
                        // ignored, and that column is left out.
                        foreach (string strSortColumn in lstOfSortedFields)
                        {
                            if (!strSortColumn.Equals("RECORDID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                if (!lstUpdatedSubFields.Contains(strSortColumn))
                                {
                                    int nIndex = ipRowBuffer.Fields.FindField(strSortColumn);
                                    if (-1 < nIndex)
                                    {
                                        try
                                        {
                                            ipRowBuffer.set_Value(nIndex, revTableRecordDeleted[strSortColumn]);
                                            lstUpdatedSubFields.Add(strSortColumn);
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                }
                            }
                        }

                        revTableRecordUpdated.UpdateRevTableRecord(ipRowBuffer, lstUpdatedSubFields);
                        DeleteRecordFromList(revTableRecordDeleted, true);
                        AddRecordtoList(revTableRecordUpdated);
                    }
                    else
                    {
                        revTableRecordUpdated.UpdateRevTableRecord(ipRowBuffer, lstUpdatedSubFields);
                        DeleteRecordFromList(revTableRecordDeleted, true);
                        AddRecordtoList(revTableRecordUpdated);
                    }
                }
                else
                {
                    // With no records loaded, the position comes from the ID list alone, searched
                    // in m_eRecordSortOrder's direction. A result equal to Count is a valid
                    // insertion point at the end.
                    iIndex = -1;
                    revTableRecordUpdated.UpdateRevTableRecord(ipRowBuffer, lstUpdatedSubFields);
                    if (eSortOrder.eDescending == this.m_eRecordSortOrder)
                        iIndex = m_lstOfRecordIDs.BinarySearch((int)revTableRecordUpdated["RECORDID"], new IntComparer(m_eRecordSortOrder));
                    else
                        iIndex = m_lstOfRecordIDs.BinarySearch((int)revTableRecordUpdated["RECORDID"]);
                    if (iIndex < 0) iIndex = ~iIndex;
                    if (iIndex > -1 && iIndex <= m_lstOfRecordIDs.Count)
                    {
                        revTableRecordUpdated.Index = iIndex;
                    }
                }
            }
            else
            {
                revTableRecordUpdated.UpdateRevTableRecord(ipRowBuffer, lstUpdatedSubFields);
            }

            if (revTableRecordUpdated != null)
            {
                return revTableRecordUpdated;
            }
            else
            {
                return null;
            }
        }

        //Delete a row from the RevTable.
        private RevTableRecord DeleteRow(int iOID)
        {
            RevTableRecord revTableRecordDeleted = null;
            List<string> lstOfSortedFields = new List<string>();

            if (IsSortedOrGrouped())
            {
                // Find out if sort order is lneft as it is, or is requiring a sort ( ordinal or clause)
                Dictionary<String, eSortOrder> dictOfSortFields = GetSortedColumns();
                lstOfSortedFields.AddRange(dictOfSortFields.Keys.ToList());
            }


            // This is safe, because no more iterations are performed beyond this condition.
            int iListIndex = m_listOfRecords.FindIndex(x => (int)x["RECORDID"] == iOID);
            // The returned record carries the list position, or -1 when the ID is not loaded, plus
            // only the sort column values. This is what the grid receives for a deletion.
            revTableRecordDeleted = new RevTableRecord(iOID, iListIndex);

            Dictionary<string, object> dictSortFieldVals = new Dictionary<string, object>();
            RevTableRecord _oldRevTableRecord = null;

            if (iListIndex > -1 && iListIndex < m_listOfRecords.Count)
            {
                _oldRevTableRecord = m_listOfRecords[iListIndex];
                foreach (string strSortColumn in lstOfSortedFields)
                {
                    object objVal = _oldRevTableRecord[strSortColumn];
                    dictSortFieldVals.Add(strSortColumn.ToUpper(), objVal);
                }

                revTableRecordDeleted.UpdateRevTableRecord(dictSortFieldVals, m_revTableProperties);
            }
            // With undo and redo available, the record stays in m_listOfRecords. FindChanges reads
            // its sort values from there when the operation ends, and removes it then.
            if (!CanUndoRedo)
            {
                DeleteRecordFromList(revTableRecordDeleted, true);
            }
            else
            {
                // Do not remove the deleted edit from the list, instend just update the count, it will be removed while doing undo/redo.
                DeleteRecordFromList(revTableRecordDeleted, false);
            }

            return revTableRecordDeleted;
        }

        // To Insert a record at an appropriate position in Records List as well as RecordIDs List
        private int AddRecordtoList(RevTableRecord revTableRecordToAdd)
        {
            // Both lists must already be ordered the same way as the search used here. Returns -1
            // only for null input; otherwise it returns the insertion position.
            int iIndex = -1;

            if (null == revTableRecordToAdd)
                return iIndex;

            // If there is only one record or if no sorting or grouping is required then same order is to maintained.
            if (IsSortedOrGrouped())
            {
                // Sorted mode inserts into m_listOfRecords and m_lstOfRecordIDs at the same index,
                // so the two lists stay aligned.
                int iBinaryIndex = m_listOfRecords.BinarySearch(revTableRecordToAdd, m_revTableRecordComparer);

                // If binary search does not locate exact index.
                if (0 > iBinaryIndex) iIndex = ~iBinaryIndex;
                else iIndex = iBinaryIndex;

                if (iIndex == m_listOfRecords.Count)
                {
                    m_listOfRecords.Add(revTableRecordToAdd);
                    m_lstOfRecordIDs.Add((int)revTableRecordToAdd["RECORDID"]);
                }
                else
                {
                    m_listOfRecords.Insert(iIndex, revTableRecordToAdd);
                    m_lstOfRecordIDs.Insert(iIndex, (int)(revTableRecordToAdd["RECORDID"]));
                }

                // If Records are in GroupedMode then control is of the group form.
                // So update the count for the records.
                if (IsGrouped())
                {
                    UpdateGroupRecordCount(revTableRecordToAdd, true);
                }
            }
            else
            {
                // Unsorted mode changes only m_lstOfRecordIDs, placed by RECORDID. Example: IDs
                // {3, 7, 9} ascending, adding 8: BinarySearch returns ~2, so 8 goes in at 2,
                // giving {3, 7, 8, 9}. In descending order {9, 7, 3}, IntComparer makes 8 go in at
                // 1.
                int iBinaryIndex = -1;
                int myObject = (int)revTableRecordToAdd["RECORDID"];
                if (eSortOrder.eDescending == this.m_eRecordSortOrder)
                    iBinaryIndex = m_lstOfRecordIDs.BinarySearch(myObject, new IntComparer(m_eRecordSortOrder));
                else
                    iBinaryIndex = m_lstOfRecordIDs.BinarySearch(myObject);
                // If binary search does not locate exact index.
                if (0 > iBinaryIndex) iIndex = ~iBinaryIndex;
                else iIndex = iBinaryIndex;
                if (iIndex == m_lstOfRecordIDs.Count)
                {
                    m_lstOfRecordIDs.Add(myObject);
                }
                else
                {
                    m_lstOfRecordIDs.Insert(iIndex, myObject);
                }
            }

            return iIndex;
        }

        // To Remove a record(the one which is outdated) from Records List as well as RecordIDs List
        private int DeleteRecordFromList(RevTableRecord revTableRecordToDelete, bool bForceDelete)
        {
            // Removes the first occurrence of the ID from both ID lists and updates group counts.
            // The record object leaves m_listOfRecords only when bForceDelete is true. The return
            // value is never a position: -9999 for null, otherwise -1.
            if (null == revTableRecordToDelete)
                return -9999;

            // NOTICE
            // when ordering has been applied, diff rows cd be at diff indices - since internally i use the array lis position
            // and do a iListIndex-1 or +1 to give a feel of rows before or after (Internally rows in our vector can be out of order)
            // since ordering has been applied
            int toDel = (int)revTableRecordToDelete["RECORDID"];
            m_lstOfRecordIDs.Remove(toDel);
            m_lstOfSelectedRecordIDs.Remove(toDel);

            if (IsGrouped())
            {
                UpdateGroupRecordCount(revTableRecordToDelete, false);
            }

            // Remove the record from the original record list.
            if ((bForceDelete) && (null != m_listOfRecords))
            {
                m_listOfRecords.Remove(revTableRecordToDelete);
            }

            return -1;
        }
        #endregion

        #region Track Changes During Editor
        // Identifies the List of Edits that are to be updated to this RevTable.
        // Identifies based on ChangesType while adding, deleting rows, etc.,
        // Identifies based on Edit Mode while undoing and redoing.
        private bool FindChanges(esriEditDataChangesType eDChangesType, eUpdateModelMode eUpdateMode, ref EditChanges editChanges)
        {
            // Fills editChanges for one kind of edit, either within the session or within the last
            // operation. Returns false when the table is not being edited. Returns true whenever
            // the workspace supplies a data-changes object, even with no changed IDs. Besides
            // recording the change, it adjusts m_listOfRecords: inserted rows are appended and
            // deleted rows are removed.
            bool bFound = false;

            if (null != m_revTable)
            {
                if (m_revTable.BeingEdited)
                {
                    ITable ipTable = ((_IRevTableAccessTable)m_revTable).getITable();
                    IWorkspaceEdit2 ipWorkspaceEdit = (ipTable as IDataset).Workspace as IWorkspaceEdit2;
                    if (null != ipWorkspaceEdit)
                    {
                        //Find tracked changes
                        IDataChangesEx ipDataChanges = ipWorkspaceEdit[eDChangesType];
                        if (null != ipDataChanges)
                        {
                            IFIDSet ipFIDSet = null;
                            List<RevTableRecord> lstOfChanges = null;

                            editChanges.UpdateMode = eUpdateMode;
                            if (eUpdateMode == eUpdateModelMode.revUMMAdd)
                            {
                                // If new LinkedRows are created, then save the current set of OIDs.
                                // Retrieve the essential edit ingredients, so that we can perform UNDO and REDO
                                ipFIDSet = ipDataChanges.get_ChangedIDs((ipTable as IDataset).Name, esriDifferenceType.esriDifferenceTypeInsert);
                                IDifferenceCursor ipDiffCursor = ipDataChanges.Extract((ipTable as IDataset).Name, esriDifferenceType.esriDifferenceTypeInsert);

                                // Inserted rows are appended at the end of m_listOfRecords with
                                // index -1, not at their sorted position. The same record objects
                                // are later found by RECORDID when the add is reversed.
                                lstOfChanges = new List<RevTableRecord>();
                                for (int i = 0; i < ipFIDSet.Count(); i++)
                                {
                                    int iOID = -1;
                                    IRow source = null;
                                    { long lNextOID; ipDiffCursor.Next(out lNextOID, out source); iOID = (int)lNextOID; }

                                    RevTableRecord revTableRecordAdded = new RevTableRecord(source, -1, m_revTableProperties);

                                    m_listOfRecords.Add(revTableRecordAdded);
                                    lstOfChanges.Add(revTableRecordAdded);

                                }
                            }
                            else if (eUpdateMode == eUpdateModelMode.revUMMDelete)
                            {
                                // If linkedrows were deleted then get the OIDs and extract attributes from m_listOfRecords
                                // Retrieve the essential edit ingredients, so that we can perform UNDO and REDO
                                ipFIDSet = ipDataChanges.get_ChangedIDs((ipTable as IDataset).Name, esriDifferenceType.esriDifferenceTypeDeleteNoChange);
                                // Deleted rows keep only RECORDID plus their sort column values.
                                // That is enough for AddRecordtoList to put them back in order
                                // when the delete is reversed.
                                lstOfChanges = new List<RevTableRecord>();

                                int iOID = -1;

                                ipFIDSet.Reset();
                                { long lNextOID; ipFIDSet.Next(out lNextOID); iOID = (int)lNextOID; }
                                // The ID set signals its end by returning -1.
                                while (-1 != iOID)
                                {
                                    try
                                    {
                                        RevTableRecord revTableRecordDeleted = new RevTableRecord(iOID, -1);

                                        // Retrive the sort field values from the List.
                                        List<string> lstOfSortedFields = new List<string>();
                                        if (IsSortedOrGrouped())
                                        {
                                            // Find out if sort order is lneft as it is, or is requiring a sort ( ordinal or clause)
                                            Dictionary<String, eSortOrder> dictOfSortFields = GetSortedColumns();
                                            lstOfSortedFields.AddRange(dictOfSortFields.Keys.ToList());
                                        }

                                        Dictionary<string, object> dictSortFieldVals = new Dictionary<string, object>();
                                        RevTableRecord _oldRevTableRecord = null;

                                        // This is safe, because no more iterations are performed beyond this condition.
                                        int iListIndex = m_listOfRecords.FindIndex(x => (int)x["RECORDID"] == (int)revTableRecordDeleted["RECORDID"]);
                                        if (iListIndex > -1 && iListIndex < m_listOfRecords.Count)
                                        {
                                            _oldRevTableRecord = m_listOfRecords[iListIndex];
                                        }
                                        else
                                        {
                                            // IF the record is not found in the main list, then it was added again by the Undo Stack.
                                            // So search for the record in the undo stack.
                                            if (null != m_stackOfEditChanges_Undos && m_stackOfEditChanges_Undos.Count > 0)
                                            {
                                                List<EditChanges> lstUndoEdits = m_stackOfEditChanges_Undos.ToList();
                                                foreach (EditChanges ec in lstUndoEdits)
                                                {
                                                    if (null != ec && ec.ListOfUpdatedOIDs.Contains(iOID))
                                                    {
                                                        _oldRevTableRecord = ec.ListOfRevTableRecords.Find(x => (int)x["RECORDID"] == iOID);
                                                    }
                                                }
                                            }
                                        }

                                        if (_oldRevTableRecord != null)
                                        {
                                            foreach (string strSortColumn in lstOfSortedFields)
                                            {
                                                object objVal = _oldRevTableRecord[strSortColumn];
                                                dictSortFieldVals.Add(strSortColumn.ToUpper(), objVal);
                                            }

                                            revTableRecordDeleted.UpdateRevTableRecord(dictSortFieldVals, m_revTableProperties);
                                            lstOfChanges.Add(revTableRecordDeleted);
                                        }

                                        // The record leaves m_listOfRecords here. DeleteRow leaves
                                        // it in place while undo is tracked, so its sort values
                                        // are still available at this point.
                                        if (iListIndex > -1 && iListIndex < m_listOfRecords.Count)
                                        {
                                            // Since iOID will be removed.
                                            // This will assure maintaining the accurate list of records.
                                            m_listOfRecords.RemoveAt(iListIndex);
                                        }
                                    }
                                    catch (Exception ex)
                                    { }

                                    // Retrieve the next changed record to get essential ingrediest to cache the changeset.
                                    { long lNextOID; ipFIDSet.Next(out lNextOID); iOID = (int)lNextOID; }
                                }
                            }
                            else if (eUpdateMode == eUpdateModelMode.revUMMUpdate)
                            {
                                // If LinkedRows were updated then get the OIDs and extract attributes into RevTableRecord
                                ipFIDSet = ipDataChanges.get_ChangedIDs((ipTable as IDataset).Name, esriDifferenceType.esriDifferenceTypeUpdateNoChange);
                                lstOfChanges = new List<RevTableRecord>();

                                int iOID = -1;

                                ipFIDSet.Reset();
                                { long lNextOID; ipFIDSet.Next(out lNextOID); iOID = (int)lNextOID; }
                                while (-1 != iOID)
                                {
                                    try
                                    {
                                        // Updated rows store only their IDs. Current values are
                                        // read from the table when the set is applied in
                                        // UpdateChanges.
                                        RevTableRecord source = new RevTableRecord(iOID, -1);

                                        lstOfChanges.Add(source);
                                    }
                                    catch (Exception ex)
                                    { }

                                    // Retrieve the next changed record to get essential ingrediest to cache the changeset.
                                    { long lNextOID; ipFIDSet.Next(out lNextOID); iOID = (int)lNextOID; }
                                }
                            }

                            // Save the finly found change and return the DataChanges object for updating the table.
                            if ((null != ipFIDSet) && (0 < ipFIDSet.Count()))
                            {
                                // Save the record set to cache.
                                editChanges.ListOfUpdatedOIDs = new List<int>((int)ipFIDSet.Count());

                                // ListOfUpdatedOIDs and ListOfRevTableRecords are assigned only
                                // when there are changed IDs. An empty result leaves whatever the
                                // EditChanges constructor set.
                                int iOID = -1;

                                ipFIDSet.Reset();
                                { long lNextOID; ipFIDSet.Next(out lNextOID); iOID = (int)lNextOID; }
                                while (-1 != iOID)
                                {
                                    editChanges.ListOfUpdatedOIDs.Add(iOID);

                                    // Retrieve the next changed record to get essential ingrediest to cache the changeset.
                                    { long lNextOID; ipFIDSet.Next(out lNextOID); iOID = (int)lNextOID; }
                                }
                                if ((null != lstOfChanges) && (0 < lstOfChanges.Count))
                                {
                                    // Save the record set to cache.
                                    editChanges.ListOfRevTableRecords = lstOfChanges;
                                }
                            }
                            // Return true in case of no records found.
                            bFound = true;
                        }
                    }
                }
            }

            return bFound;
        }

        // To udpate the Reviewed Table with the changes stored in the EditChanges object.
        private bool UpdateChanges(List<EditChanges> lstOfChangesToUpdate)
        {
            // Each set reverses the edit named by its mode in the in-memory lists. An Add set
            // removes its records, a Delete set re-inserts them in sort order, and an Update set
            // replaces each record with one built from the row as it is now. Returns true whenever
            // the list has at least one entry, null entries included. It returns false only for an
            // empty list.
            bool bUpdated = false;
            // Loop through each liknedRecord to Create, Update or Delete the record accordingly as specified by iFlag

            foreach (EditChanges editChanges in lstOfChangesToUpdate)
            {
                if (editChanges != null)
                {
                    if (editChanges.UpdateMode == eUpdateModelMode.revUMMAdd)
                    {
                        // Restore RevTableRecords for added rows.
                        foreach (var iOID in editChanges.ListOfUpdatedOIDs)
                        {
                            // Add the linked row record to the next position of the linked row currently at 'iCurrentIndex'
                            if (null != editChanges.ListOfRevTableRecords && editChanges.ListOfRevTableRecords.Count > 0)
                            {
                                // Its safe as no more iterations are done beyond this condition.
                                RevTableRecord revTableRecordDeleted = editChanges.ListOfRevTableRecords.Find(x => (int)x["RECORDID"] == iOID);
                                if (null != revTableRecordDeleted)
                                {
                                    DeleteRecordFromList(revTableRecordDeleted, true);
                                }
                            }
                        }
                    }
                    else if (editChanges.UpdateMode == eUpdateModelMode.revUMMDelete)
                    {
                        // Delete RevTableRecords for deleted rows.
                        foreach (var iOID in editChanges.ListOfUpdatedOIDs)
                        {
                            // Its safe as no more iterations are done beyond this condition.
                            if (null != editChanges.ListOfRevTableRecords && editChanges.ListOfRevTableRecords.Count > 0)
                            {
                                // Updating the ChangeSize for Deletion
                                RevTableRecord revTableRecordAdded = editChanges.ListOfRevTableRecords.Find(x => (int)x["RECORDID"] == iOID);

                                // Add the linked row record to the next position of the linked row currently at 'iCurrentIndex'
                                int iIndex = AddRecordtoList(revTableRecordAdded);
                            }
                        }// End foreach loop to iterate thru via all changeSet OIDs
                    }
                    else if (editChanges.UpdateMode == eUpdateModelMode.revUMMUpdate)
                    {
                        // Update ReviewedTable Records for updated rows.
                        foreach (var iOID in editChanges.ListOfUpdatedOIDs)
                        {
                            // Its safe as no more iterations are done beyond this condition.
                            if (null != editChanges.ListOfRevTableRecords && editChanges.ListOfRevTableRecords.Count > 0)
                            {
                                // Updating the ChangeSize for Updation
                                // Get the record that is present in ReviewedTable
                                RevTableRecord revTableRecordDeleted = null;
                                if (m_listOfRecords != null && m_listOfRecords.Count > 0)
                                {
                                    revTableRecordDeleted = m_listOfRecords.Find(x => (int)x["RECORDID"] == (int)iOID);
                                }

                                // Create a new record form the table.
                                RevTableRecord revTableRecordAdded = new RevTableRecord(iOID, -1);

                                // Here no need to keep track of updated recordID set.

                                // Get the old record from the ReviewedTable and make changes to the new record.
                                RevTableRecord currentRecord = GetRecord(iOID, UseSelection);

                                // GetRecord queries the table by RECORDID. Only the sort column
                                // values are copied, which is all AddRecordtoList needs to place
                                // the record. If the row no longer exists, the record is re-added
                                // without sort values.
                                Dictionary<string, object> dictSortFieldVals = new Dictionary<string, object>();

                                if (null != currentRecord)
                                {
                                    // Retrive the sort field values from the List.
                                    List<string> lstOfSortedFields = GetSortedColumns().Keys.ToList();
                                    // Update the RevtableRecord with the values from the changedSet record.
                                    foreach (string strSortColumn in lstOfSortedFields)
                                    {
                                        object objVal = currentRecord[strSortColumn];
                                        dictSortFieldVals.Add(strSortColumn.ToUpper(), objVal);
                                    }
                                    revTableRecordAdded.UpdateRevTableRecord(dictSortFieldVals, m_revTableProperties);
                                }

                                // Remove the record from the list and insert the new record.
                                DeleteRecordFromList(revTableRecordDeleted, true);

                                // Add the same record with the new values.
                                int iIndex = AddRecordtoList(revTableRecordAdded);
                            }
                        }// End foreach loop to iterate thru via all changeSet OIDs

                    }
                }
                // Return true after the table sync is complete, and in a way a vote of confidence for the Undo, Redo operations.
                bUpdated = true;
            }

            return bUpdated;
        }

        private bool AutoSaveEdits(EditorOptionArgs editorOptionArgs)
        {
            const int RPC_S_CALL_FAILED = -2147217147;

            // If the revtable is not available. Then cannot auto save edits.
            if (null == m_revTable)
                return  false;

            // Reconcile runs before the first save, so the save works against the reconciled
            // version. Its conflict result is not looked at on this path.
            m_revTable.Reconcile(false, false, editorOptionArgs.ChildWins, editorOptionArgs.ColumnLevel);

            try
            {
                m_revTable.StopEditing(editorOptionArgs.SaveEdits);

                return true;
            }
            catch (COMException ex)
            {
                // Back-off before each retry. sleepTime starts at 64 and doubles before the first
                // wait, so with three attempts the waits are 128, 256 and 512 ms. Once sleepTime
                // reaches half of m_iMaxWaitTime (1500), it is pinned at 3000 ms instead.
                int iRetryAttempts = 0;
                int sleepTime = 64;
                int iErrorCode = ex.ErrorCode;
                while (iErrorCode == RPC_S_CALL_FAILED && iRetryAttempts < m_iMaxRetryAttempts)
                {
                    // Exponential back-off.
                    iRetryAttempts++;
                    if (sleepTime < m_iMaxWaitTime / 2)
                    {
                        sleepTime *= 2;
                    }
                    else
                    {
                        sleepTime = m_iMaxWaitTime;
                    }

                    // This is a temporary failure with a fairly high likelihood of success after retrying
                    System.Threading.Thread.Sleep(sleepTime);
                    // A failed reconcile still uses up an attempt. The loop goes straight to the
                    // next wait without trying to save.
                    try
                    {
                        m_revTable.Reconcile(false, false, editorOptionArgs.ChildWins, editorOptionArgs.ColumnLevel);
                    }
                    catch
                    {
                        continue;
                    }

                    try
                    {
                        m_revTable.StopEditing(editorOptionArgs.SaveEdits);

                        return true;
                    }
                    catch (COMException ex2)
                    {
                        // Any error other than the save-failure code ends the retries and is
                        // rethrown as is. Only that code keeps the loop going.
                        iErrorCode = ex2.ErrorCode;
                        if (iErrorCode != RPC_S_CALL_FAILED)
                        {
                            throw;
                        }
                    }
                }
                // ex is always the first failure. If it carried the save-failure code, every
                // attempt failed and SaveEditVersionRedefinedException is thrown. Any other first
                // code skipped the loop entirely and is rethrown.
                if (ex.ErrorCode == RPC_S_CALL_FAILED)
                {
                    throw new SaveEditVersionRedefinedException(ex.Message, ex);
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
        #endregion

        #region group stats methods

        // Update the row counts throughout the group heirarchy level. This will facilitate easier display of header text on heirarchical grouping
        private void UpdateGroupRowCounts()
        {
            // Parent totals are built with += in UpdateRowCount, so they must start from zero;
            // ResetRecordCount runs first for that. Leaf counts are kept as set.
            if (m_listGroups != null)
            {
                m_listGroups.ResetRecordCount();
                // Count all the records.
                for (int i = 0; i < m_listGroups.Count; i++)
                {
                    UpdateRowCount(m_listGroups[i]);
                }
            }
        }

        // Updates the row counts starting from the deepest child upto the parent, so that the statistics can be printed recursively.
        private int UpdateRowCount(RevTableGroupRecord revTableGroupRecord)
        {
            // Example: a parent with leaves of 3 and 4 records ends with 7, and its own parent
            // adds that 7.
            if (!revTableGroupRecord.HasChildGroups)
            {
                return revTableGroupRecord.RecordCount;
            }
            else
            {
                for (int i = 0; i < revTableGroupRecord.ChildGroups.Count; i++)
                {
                    revTableGroupRecord.RecordCount += UpdateRowCount(revTableGroupRecord.ChildGroups[i]);
                }
                return revTableGroupRecord.RecordCount;
            }
        }

        // This method is used to update and maintain groups sync as when records are added or removed in the revTable.
        private void UpdateGroupRecordCount(RevTableRecord revTableRecord, bool bIncrementCount)
        {
            // The group found for the record has its count changed by one, and totals are rebuilt.
            // A group that drops to zero is removed.
            if (null != m_listGroups)
            {
                // Find out the bottom-most parent who has a matching value for this record.
                RevTableGroupRecord revTableGroupRecord = m_listGroups.FindGroup(revTableRecord);

                // If records already exists, then satisfy the given request to either update the count or delete the group.
                if (null != revTableGroupRecord)
                {
                    if (bIncrementCount)
                    {
                        revTableGroupRecord.RecordCount++;
                        UpdateGroupRowCounts();
                    }
                    else
                    {
                        revTableGroupRecord.RecordCount--;
                        UpdateGroupRowCounts();

                        if (0 == revTableGroupRecord.RecordCount)
                            m_listGroups.Remove(revTableGroupRecord);
                    }
                }
                else
                {
                    // Add the record to a new group. It is required because newly generated records can cause few extra group values.
                    if (bIncrementCount)
                    {
                        // With no matching group, FindGroup from a null root walks the existing
                        // hierarchy and advances iLevelToAdd per matching level. Levels from there
                        // down are created with this record's values, and the new leaf starts at
                        // 1.
                        int iLevelToAdd = 0;

                        RevTableGroupRecord _parentRecord = FindGroup(null, revTableRecord, ref iLevelToAdd);

                        Dictionary<String, eSortOrder> dictOfSortFields = null;
                        if (UseSelection)
                        {
                            dictOfSortFields = m_lastRevTableState_SelectedMode.GroupedColumns;
                        }
                        else
                        {
                            dictOfSortFields = m_lastRevTableState_AllMode.GroupedColumns;
                        }
                        List<string> listOfSortFields = dictOfSortFields.Keys.ToList();
                        for (int i = iLevelToAdd; i < listOfSortFields.Count; i++)
                        {
                            eSortOrder eSortOrder = eSortOrder.eAscending;
                            if (dictOfSortFields.ContainsKey(listOfSortFields[i]))
                            {
                                eSortOrder = dictOfSortFields[listOfSortFields[i]];
                            }

                            if (null == _parentRecord)
                            {
                                _parentRecord = new RevTableGroupRecord(listOfSortFields[i], revTableRecord[listOfSortFields[i]], null);
                                _parentRecord.SortOrder = eSortOrder;
                                m_listGroups.Insert(_parentRecord);
                            }
                            else
                            {
                                _parentRecord = _parentRecord.InsertChildGroup(listOfSortFields[i], revTableRecord[listOfSortFields[i]]);
                                _parentRecord.SortOrder = eSortOrder;
                            }
                        }
                        if (null != _parentRecord)
                        {
                            _parentRecord.RecordCount = 1;
                            UpdateGroupRowCounts();
                        }
                    }
                }
            }
        }

        // Recursive method which goes through each records group heirarchy and finds a group record with matching field value pair for the given record.
        private RevTableGroupRecord FindGroup(RevTableGroupRecord groupRecord, RevTableRecord revTableRecord, ref int iLevelToAdd)
        {
            // A matching group descends into its children and adds one to iLevelToAdd. A
            // non-matching group returns its Parent, and a matching group without children returns
            // null. The top-level loop stops at the first non-null result.
            if (null == groupRecord)
            {
                // Lets start checking for anyone of our current group record is a parent.
                // If some record exists with groupValue as well as its not a parent of this record, then unless we find this record parent, 
                RevTableGroupRecord _parentRecord = null;
                for (int i = 0; i < m_listGroups.Count; ++i)
                {
                    _parentRecord = FindGroup(m_listGroups[i], revTableRecord, ref iLevelToAdd);
                    if (null != _parentRecord)
                        break;
                }
                return _parentRecord;
            }
            else if (groupRecord.AreFieldAndValueEqual(groupRecord.Field, revTableRecord[groupRecord.Field]))
            {
                // First goto the leaf GroupRecords beneath this and Then find the parent in that heirarchy. Because lower recordset is specific to the nested heirarchy.
                if (groupRecord.HasChildGroups)
                {
                    ++iLevelToAdd;
                    RevTableGroupRecord _parentRecord = null;

                    for (int i = 0; i < groupRecord.ChildGroups.Count; ++i)
                    {
                        _parentRecord = FindGroup(groupRecord.ChildGroups[i], revTableRecord, ref iLevelToAdd);

                        if (!_parentRecord.Equals(groupRecord))
                            break;
                    }
                    return _parentRecord;
                }
            }
            else
            {
                return groupRecord.Parent;
            }
            return null;
        }

        // Recursive method that iterates through a given recordgroup and all its child groups to construct a description that has the hierarchical groups tied up.
        // ie, state_name > county_name > city_name > altitude etc., All the group information combined with the record stats is stored in a dictionary for faster retrieval
        // the aggregate with of each column for individual hierarchical levels is maintained for purposes of display.
        private void GetGroupRowDescription(RevTableGroupRecord revTableGroupRecord, String[] parentVals, Dictionary<int, string[]> dictOfGroupedRowVals, int[] colWidths, int iGroupLevel, Dictionary<string, PropertyDescriptor> dictProperties)
        {
            // parentVals is one buffer shared by the whole walk: each level overwrites its slot on
            // the way down. Each leaf copies the slots above it into a new row, with its
            // RecordCount in the last slot, the frequency column. Values are upper-cased. Null and
            // DBNull show as NullText, empty strings as GenerateStatisticsEmpty, and value-list
            // fields as their domain description.
            if (revTableGroupRecord.Value is System.DBNull || revTableGroupRecord.Value == null)
            {
                parentVals[iGroupLevel] = ReviewerDesktopDotNet.NullText;
            }
            else if (revTableGroupRecord.Value is string && string.IsNullOrEmpty(revTableGroupRecord.Value.ToString()))
            {
                parentVals[iGroupLevel] = ReviewerDesktopDotNet.GenerateStatisticsEmpty;
            }
            else
            {
                string val = revTableGroupRecord.Value.ToString().ToUpper();
                if (dictProperties != null && dictProperties.ContainsKey(revTableGroupRecord.Field))
                {
                    RevTableRecordPropertyDescriptor recordPropertyDescriptor = dictProperties[revTableGroupRecord.Field] as RevTableRecordPropertyDescriptor;
                    if (PropertyDisplayType.AsValueList == recordPropertyDescriptor.DisplayAs)
                    {
                        val = (recordPropertyDescriptor as RevTableRecordDomainPropertyDescriptor).GetDescription(revTableGroupRecord.Value);
                        if (!string.IsNullOrEmpty(val)) val = val.ToUpper();
                    }
                }
                parentVals[iGroupLevel] = val;
            }
            // The column width tracks the longest value seen at this level, plus 2 for spacing.
            int iTempLen = parentVals[iGroupLevel].Length + 2;
            if (iTempLen > colWidths[iGroupLevel])
            {
                colWidths[iGroupLevel] = iTempLen;
            }

            if (!revTableGroupRecord.HasChildGroups)
            {
                string[] actualParentVals = new string[parentVals.Length];
                for (int i = 0; i < parentVals.Length - 1; i++)
                {
                    actualParentVals[i] = parentVals[i];
                }

                actualParentVals[parentVals.Length - 1] = revTableGroupRecord.RecordCount.ToString();
                dictOfGroupedRowVals.Add(dictOfGroupedRowVals.Count, actualParentVals);

                iGroupLevel--;
            }
            else
            {
                foreach (RevTableGroupRecord groupRecord in revTableGroupRecord.ChildGroups)
                {
                    GetGroupRowDescription(groupRecord, parentVals, dictOfGroupedRowVals, colWidths, (iGroupLevel + 1), dictProperties);
                }
            }
        }

        #endregion

        #region helper methods

        // To Get the direction of sort for each of the column name.

        private Dictionary<string, eSortOrder> GetSortedColumns()
        {
            // To Get the direction of sort for each of the column name.
            Dictionary<string, eSortOrder> dictOfSortedColumns = new Dictionary<string, eSortOrder>();

            // The result feeds the ORDER BY clause, the lookup of RECORDID's direction, and the
            // sort values saved with deleted and updated records. ContainsKey keeps a column from
            // being added twice.
            if (UseSelection)
            {
                if (null != m_lastRevTableState_SelectedMode.GroupedColumns && m_lastRevTableState_SelectedMode.GroupedColumns.Count > 0)
                {
                    // Grouped Columns.
                    foreach (var SortedCol in m_lastRevTableState_SelectedMode.GroupedColumns)
                    {
                        // If the grouping column is to be included in sorting as well. It is already there.
                        // ESO script sets grouping column to sorts with appropriate direction.
                        // If this is not the case, then append to the sorting list, so that result set will hold groups.
                        dictOfSortedColumns.Add(SortedCol.Key, SortedCol.Value);
                    }
                }
                if (null != m_lastRevTableState_SelectedMode.SortColumns && m_lastRevTableState_SelectedMode.SortColumns.Count > 0)
                {
                    // Sorted Columns.
                    foreach (var SortedCol in m_lastRevTableState_SelectedMode.SortColumns)
                    {
                        if (!dictOfSortedColumns.ContainsKey(SortedCol.Key))
                        {
                            dictOfSortedColumns.Add(SortedCol.Key, SortedCol.Value);
                        }
                    }
                }
            }
            else
            {
                if (null != m_lastRevTableState_AllMode.GroupedColumns && m_lastRevTableState_AllMode.GroupedColumns.Count > 0)
                {
                    // Grouped Columns.
                    foreach (var SortedCol in m_lastRevTableState_AllMode.GroupedColumns)
                    {
                        // If the grouping column is to be included in sorting as well. It is already there.
                        // ESO script sets grouping column to sorts with appropriate direction.
                        // If this is not the case, then append to the sorting list, so that result set will hold groups.
                        dictOfSortedColumns.Add(SortedCol.Key, SortedCol.Value);
                    }
                }
                if (null != m_lastRevTableState_AllMode.SortColumns && m_lastRevTableState_AllMode.SortColumns.Count > 0)
                {
                    // Sorted Columns.
                    foreach (var SortedCol in m_lastRevTableState_AllMode.SortColumns)
                    {
                        if (!dictOfSortedColumns.ContainsKey(SortedCol.Key))
                        {
                            dictOfSortedColumns.Add(SortedCol.Key, SortedCol.Value);
                        }
                    }
                }
            }

            return dictOfSortedColumns;
        }

        // Returns the condition that searching is required to find valid index.
        private bool IsSortedOrGrouped()
        {
            // Looks only at the sort columns of the current mode's state. A grouped but unsorted
            // state returns false.
            if (UseSelection)
            {
                if (null != m_lastRevTableState_SelectedMode.SortColumns && m_lastRevTableState_SelectedMode.SortColumns.Count > 0)
                {
                    return true;
                }
            }
            else
            {
                if (null != m_lastRevTableState_AllMode.SortColumns && m_lastRevTableState_AllMode.SortColumns.Count > 0)
                {
                    return true;
                }
            }

            return false;
        }

        // Returns whether the control is grouped.
        private bool IsGrouped()
        {
            if (UseSelection)
            {
                if (null != m_lastRevTableState_SelectedMode.GroupedColumns && m_lastRevTableState_SelectedMode.GroupedColumns.Count > 0)
                {
                    return true;
                }
            }
            else
            {
                if (null != m_lastRevTableState_AllMode.GroupedColumns && m_lastRevTableState_AllMode.GroupedColumns.Count > 0)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion
        #endregion

        #region Private Members
        /// <summary>
        /// The direction of RECORDID among the sort columns. It decides whether ID searches use
        /// IntComparer.
        /// </summary>
        eSortOrder m_eRecordSortOrder = eSortOrder.eUnknown;
        /// <summary>
        /// Retry count and longest wait, in milliseconds, for AutoSaveEdits.
        /// </summary>
        int m_iMaxRetryAttempts = 3;
        int m_iMaxWaitTime = 3000;

        RevTableState m_lastRevTableState_AllMode;
        RevTableState m_lastRevTableState_SelectedMode;
        IRevTable m_revTable = null;
        /// <summary>
        /// Static, so every RevTableDataAccess shares one properties object.
        /// </summary>
        static RevTableProperties m_revTableProperties; // RevTableData shouldn't dispose this.
        IQueryFilter m_ipQueryFilter = null;
        /// <summary>
        /// When sorted, AddRecordtoList keeps m_lstOfRecordIDs and m_listOfRecords at matching
        /// positions.
        /// </summary>
        List<int> m_lstOfRecordIDs = null;
        List<int> m_lstOfSelectedRecordIDs = null;
        /** records - in the array order ie what is displayed depends on sorting */
        RevTableRecordFieldsComparer m_revTableRecordComparer = null;
        RevTableRecordFieldsComparer m_revTableRecordEqualityComparer = null;
        List<RevTableRecord> m_listOfRecords = null;
        bool m_blnIsDisposed = false;
        private RevTableGroupList m_listGroups = null;

        // To find if the editor will track undo redo changes. If FileGDB or PersonalGDB available, TRUE, else FALSE.
        private bool m_bTrackUndoRedoChanges = false;
        Stack<EditChanges> m_stackOfEditChanges_Undos;
        Stack<EditChanges> m_stackOfEditChanges_Redos;
        #endregion
    }
}
