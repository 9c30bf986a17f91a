/*
 * Connects a paged Reviewer results grid to the Reviewer table, with every table operation going
 * through a RevTableDataAccess that exists only while a table is bound. The constructor subscribes
 * to the view's events. Binding creates the data access and loads the first page. Sorting,
 * grouping, query, field, edit, navigation and selection events re-sync it and push records,
 * groups and the selected IDs back to the view. The view holds a sliding window of records over
 * the current list, tracked by m_iFirstIndex and m_iLastIndex. Paging grows that window at either
 * end; a reload or a jump replaces it with one aligned page. Disposal of the view releases the
 * data access and detaches every handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Stands between the Reviewer results table view and the Reviewer table: it answers the view's
    /// events through RevTableDataAccess and hands the view the pages of records, the selection and
    /// the active record. The view holds the records from m_iFirstIndex up to m_iLastIndex (exclusive)
    /// of the current mode's record list (all records, or only the selected ones).
    /// </summary>
    public class RevTablePresenter
    {
        /// <summary>
        /// Number of records fetched for the view at a time.
        /// </summary>
        private const int c_iPageSize = 100;

        /// <summary>
        /// The view that raises the events and receives every page and selection update; it stays
        /// attached until its Disposed event fires.
        /// </summary>
        private IRevTableView m_ipView;
        private readonly IRevTableGUIProperties m_ipRevTableGUIProperties;
        /// <summary>
        /// Null before the first bind and after an unbind or dispose, so handlers and public
        /// members check it before use.
        /// </summary>
        private RevTableDataAccess m_dataAccess;
        /// <summary>
        /// True when the view shows only the selected records; it chooses which list RecordCount,
        /// the index lookups and the row loads work on.
        /// </summary>
        private bool m_blnShowSelected;
        private int m_iFirstIndex;
        private int m_iLastIndex;

        public RevTablePresenter(IRevTableView ipView, IRevTableGUIProperties ipRevTableGUIProperties)
        {
            m_ipView = ipView;
            m_ipRevTableGUIProperties = ipRevTableGUIProperties;

            // Every handler added here is removed in OnViewDisposed, so a new subscription needs a
            // matching removal there.
            m_ipView.ViewBinding += OnViewBinding;
            m_ipView.ViewUnbinding += OnViewUnbinding;
            m_ipView.ViewRefreshed += OnViewRefreshed;
            m_ipView.Disposed += OnViewDisposed;
            m_ipView.ExecuteCommand += OnExecuteCommand;
            m_ipView.SelectionChanged += OnSelectionChanged;
            m_ipView.RecordUpdated += OnRecordUpdated;
            m_ipView.RecordRefreshed += OnRecordRefreshed;
            m_ipView.SortChanged += OnSortChanged;
            m_ipView.GroupChanged += OnGroupChanged;
            m_ipView.DefinitionQueryChanged += OnDefinitionQueryChanged;
            m_ipView.FieldsChanged += OnFieldsChanged;
            m_ipView.StartEditing += OnStartEditing;
            m_ipView.StopEditing += OnStopEditing;
            m_ipView.GroupRecordCollapsed += OnGroupRecordCollapsed;
            m_ipView.GroupRecordExpanded += OnGroupRecordExpanded;
            m_ipView.PageRequest += OnPageRequest;
        }

        #region state the view reads
        public bool CanUndoRedo
        {
            get { return m_dataAccess != null && m_dataAccess.CanUndoRedo; }
        }

        public bool HasUndos
        {
            get { return m_dataAccess != null && m_dataAccess.HasUndos; }
        }

        public bool HasRedos
        {
            get { return m_dataAccess != null && m_dataAccess.HasRedos; }
        }

        public int SelectionCount
        {
            // With no bound table the count is zero rather than an exception.
            get { return m_dataAccess == null ? 0 : m_dataAccess.SelectedRecordIDs.Count; }
        }

        public bool IsSelected(RevTableRecord record)
        {
            if (record == null || m_dataAccess == null)
                return false;
            return m_dataAccess.SelectedRecordIDs.Contains(RecordID(record));
        }

        /// <summary>
        /// The record's position in the current mode's record list, or -1.
        /// </summary>
        public int GetIndexForRecord(RevTableRecord record)
        {
            if (record == null || m_dataAccess == null)
                return -1;
            // The same record has different positions depending on whether the view lists all
            // records or only the selected ones.
            return m_dataAccess.GetIndexForRecord(RecordID(record), m_blnShowSelected);
        }
        #endregion

        #region helpers
        private static int RecordID(RevTableRecord record)
        {
            // Every record carries its table ID under the RECORDID field, and the presenter works
            // with these IDs.
            return Convert.ToInt32(record["RECORDID"]);
        }

        private int RecordCount
        {
            get
            {
                if (m_dataAccess == null)
                    return 0;
                // In selected-only mode the list length is the size of the selection rather than
                // the table's total.
                return m_blnShowSelected ? m_dataAccess.SelectedRecordIDs.Count : m_dataAccess.TotalRecords;
            }
        }

        private BindingList<RevTableRecord> LoadRange(int iFirst, int iLast)
        {
            RevTableState state = m_ipView.TableState;
            state.IndexList = new List<int>();
            // Clamps the requested range to the current list; with iFirst = -5, iLast = 250 and
            // 230 records, positions 0 to 229 are requested.
            for (int i = Math.Max(0, iFirst); i < Math.Min(iLast, RecordCount); i++)
                state.IndexList.Add(i);
            // An empty range returns an empty list without asking the table for rows.
            if (state.IndexList.Count == 0)
                return new BindingList<RevTableRecord>();
            return m_dataAccess.LoadRowsFromTable(state, m_blnShowSelected);
        }

        /// <summary>
        /// Brings the table state up to date (re-querying the record IDs when forced or when the
        /// sort, grouping or definition query changed) and shows the page starting at iFirst.
        /// </summary>
        private void Reload(bool bForce, int iFirst)
        {
            if (m_dataAccess == null)
                return;
            // The view is disabled during the sync, and the finally block turns it back on even if
            // the sync or the load throws.
            m_ipView.ViewEnabled = false;
            try
            {
                // The selection mode must be set before Sync so the data access builds the list
                // that the page indexes refer to.
                m_dataAccess.UseSelection = m_blnShowSelected;
                m_dataAccess.Sync(m_ipView.TableState, bForce);
                ShowPage(iFirst);
                // Group headers are sent only when grouping produced groups.
                if (m_dataAccess.Groups != null && m_dataAccess.Groups.Count > 0)
                    m_ipView.UpdateView(m_dataAccess.Groups);
                // The view has just received fresh records, so the selection highlight is sent
                // again.
                m_ipView.UpdateSelectedRecords(m_dataAccess.SelectedRecordIDs);
            }
            finally
            {
                m_ipView.ViewEnabled = true;
            }
        }

        private void ShowPage(int iFirst)
        {
            int iCount = RecordCount;
            // A start past the end backs up one page from the end; with 230 records and iFirst =
            // 300 the page becomes 130 to 230. With no records the start goes negative and is
            // clamped below to 0, giving an empty page.
            if (iFirst >= iCount)
                iFirst = iCount - c_iPageSize;
            m_iFirstIndex = Math.Max(0, iFirst);
            m_iLastIndex = Math.Min(iCount, m_iFirstIndex + c_iPageSize);
            m_ipView.UpdateView(LoadRange(m_iFirstIndex, m_iLastIndex), UpdateViewMode.reviewerUVMReload);
        }

        /// <summary>
        /// Makes the record at position iIndex of the current mode's list the active one, loading
        /// its page first when the view does not hold it.
        /// </summary>
        private void NavigateTo(int iIndex)
        {
            // Positions outside the current list are ignored, so Next on the last record or
            // Previous on the first does nothing.
            if (m_dataAccess == null || iIndex < 0 || iIndex >= RecordCount)
                return;
            if (iIndex < m_iFirstIndex || iIndex >= m_iLastIndex)
            {
                // Jumps load the page aligned to a multiple of the page size; index 257 loads
                // positions 200 to 300, cut at the record count.
                ShowPage(iIndex - (iIndex % c_iPageSize));
                m_ipView.UpdateSelectedRecords(m_dataAccess.SelectedRecordIDs);
            }

            int iRecordID = m_dataAccess.GetRecordAtIndex(iIndex, m_blnShowSelected);
            // A negative ID means the data access found no record at that position.
            if (iRecordID < 0)
                return;
            RevTableRecord record = m_dataAccess.GetRecord(iRecordID, m_blnShowSelected);
            if (record == null)
                return;
            m_ipView.ActiveRecord = record;
            // The record is made active first and then scrolled to, so it is both current and
            // visible.
            m_ipView.ScrollIntoView(record);
        }

        private void ShowSelection()
        {
            // In selected-only mode a changed selection changes the list itself, so the list is
            // rebuilt from the top; otherwise only the highlight is updated.
            if (m_blnShowSelected)
                Reload(false, 0);
            else
                m_ipView.UpdateSelectedRecords(m_dataAccess.SelectedRecordIDs);
        }

        private List<int> RecordIDsBetween(int iFrom, int iTo)
        {
            List<int> ids = new List<int>();
            // Both ends are included and the order does not matter; from 7 to 3 the positions 3
            // through 7 are collected.
            for (int i = Math.Min(iFrom, iTo); i <= Math.Max(iFrom, iTo); i++)
            {
                int iRecordID = m_dataAccess.GetRecordAtIndex(i, m_blnShowSelected);
                if (iRecordID >= 0)
                    ids.Add(iRecordID);
            }
            return ids;
        }
        #endregion

        #region view events
        private void OnViewBinding(object sender, IRevTable ipRevTable)
        {
            // Rebinding releases the previous data access before a new one replaces it.
            if (m_dataAccess != null)
                m_dataAccess.Dispose();
            m_dataAccess = new RevTableDataAccess();
            m_dataAccess.Initialize(ipRevTable, m_ipView.Fields);
            // A new table always starts in all-records mode with a forced query.
            m_blnShowSelected = false;
            if (m_ipRevTableGUIProperties != null)
                m_ipView.SetWordWrap(m_ipRevTableGUIProperties.WordWrap);
            Reload(true, 0);
        }

        private void OnViewUnbinding(object sender, EventArgs e)
        {
            if (m_dataAccess != null)
            {
                m_dataAccess.Dispose();
                m_dataAccess = null;
            }
            // Clears the window so no stale range is used after the table goes away.
            m_iFirstIndex = m_iLastIndex = 0;
        }

        private void OnViewRefreshed(object sender, EventArgs e)
        {
            // A refresh keeps the user on the page that starts at the current window start.
            Reload(false, m_iFirstIndex);
        }

        private void OnViewDisposed(object sender, EventArgs e)
        {
            // The data access is released before the handlers are detached, so nothing keeps the
            // table open after disposal.
            OnViewUnbinding(sender, e);
            m_ipView.ViewBinding -= OnViewBinding;
            m_ipView.ViewUnbinding -= OnViewUnbinding;
            m_ipView.ViewRefreshed -= OnViewRefreshed;
            m_ipView.Disposed -= OnViewDisposed;
            m_ipView.ExecuteCommand -= OnExecuteCommand;
            m_ipView.SelectionChanged -= OnSelectionChanged;
            m_ipView.RecordUpdated -= OnRecordUpdated;
            m_ipView.RecordRefreshed -= OnRecordRefreshed;
            m_ipView.SortChanged -= OnSortChanged;
            m_ipView.GroupChanged -= OnGroupChanged;
            m_ipView.DefinitionQueryChanged -= OnDefinitionQueryChanged;
            m_ipView.FieldsChanged -= OnFieldsChanged;
            m_ipView.StartEditing -= OnStartEditing;
            m_ipView.StopEditing -= OnStopEditing;
            m_ipView.GroupRecordCollapsed -= OnGroupRecordCollapsed;
            m_ipView.GroupRecordExpanded -= OnGroupRecordExpanded;
            m_ipView.PageRequest -= OnPageRequest;
        }

        private void OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            if (m_dataAccess == null)
                return;
            // Evaluates to -1 when there is no active record. Next then goes to position 0, and
            // Previous asks for -2, which is ignored.
            int iActive = GetIndexForRecord(m_ipView.ActiveRecord);
            switch (e.Command)
            {
                case ViewCommand.reviewerVCFirstRecord:
                    NavigateTo(0);
                    break;
                case ViewCommand.reviewerVCLastRecord:
                    // With no records this asks for -1, which NavigateTo ignores.
                    NavigateTo(RecordCount - 1);
                    break;
                case ViewCommand.reviewerVCNextRecord:
                    NavigateTo(iActive + 1);
                    break;
                case ViewCommand.reviewerVCPreviousRecord:
                    NavigateTo(iActive - 1);
                    break;
                case ViewCommand.reviewerVCNavigateToRecord:
                    // The view hands in the 1-based record number typed in its record box.
                    NavigateTo(Convert.ToInt32(e.Value) - 1);
                    break;
                case ViewCommand.reviewerVCShowAllRecords:
                    m_blnShowSelected = false;
                    Reload(false, 0);
                    break;
                case ViewCommand.reviewerVCShowSelectedRecords:
                    m_blnShowSelected = true;
                    Reload(false, 0);
                    break;
                case ViewCommand.reviewerVCUndoEdit:
                    m_dataAccess.UndoLastOperation();
                    // Undo and redo change stored values, so the reload is forced and keeps the
                    // current window start.
                    Reload(true, m_iFirstIndex);
                    break;
                case ViewCommand.reviewerVCRedoEdit:
                    m_dataAccess.RedoLastOperation();
                    Reload(true, m_iFirstIndex);
                    break;
                case ViewCommand.reviewerVCInvertSelection:
                    m_dataAccess.InvertSelection();
                    // The selection-changing commands all end in ShowSelection, which also
                    // rebuilds the list in selected-only mode.
                    ShowSelection();
                    break;
                case ViewCommand.reviewerVCSelectAll:
                    m_dataAccess.SelectAll();
                    ShowSelection();
                    break;
                case ViewCommand.reviewerVCClearSelection:
                    m_dataAccess.UpdateSelectedRecordIDs(new List<int>(), UpdateSelectionType.reviewerUSTClear);
                    ShowSelection();
                    break;
                case ViewCommand.reviewerVCExport:
                    // The view passes the export target as a comma-separated string; Export splits
                    // it.
                    Export(Convert.ToString(e.Value));
                    break;
                case ViewCommand.reviewerVCGenerateStats:
                    GenerateStatistics(Convert.ToString(e.Value));
                    break;
            }
        }

        private void OnSelectionChanged(object sender, UpdateSelectionEventArgs e)
        {
            if (m_dataAccess == null || e.SelectedRecord == null)
                return;
            // The clicked record's ID drives every branch below.
            int iRecordID = RecordID(e.SelectedRecord);
            if (e.ControlKey)
            {
                // Ctrl+click toggles the record in the selection.
                UpdateSelectionType eType = IsSelected(e.SelectedRecord) ? UpdateSelectionType.reviewerUSTRemove : UpdateSelectionType.reviewerUSTAppend;
                m_dataAccess.UpdateSelectedRecordIDs(new List<int> { iRecordID }, eType);
            }
            else if (e.ShiftKey && m_ipView.ActiveRecord != null)
            {
                // Shift+click selects the run from the active record to the clicked one.
                int iFrom = GetIndexForRecord(m_ipView.ActiveRecord);
                int iTo = GetIndexForRecord(e.SelectedRecord);
                // When either end is not in the current list, only the clicked record is selected.
                List<int> ids = (iFrom < 0 || iTo < 0) ? new List<int> { iRecordID } : RecordIDsBetween(iFrom, iTo);
                m_dataAccess.UpdateSelectedRecordIDs(ids, UpdateSelectionType.reviewerUSTUpdate);
            }
            else
            {
                m_dataAccess.UpdateSelectedRecordIDs(new List<int> { iRecordID }, UpdateSelectionType.reviewerUSTUpdate);
            }
            // The whole selection is sent back, since the view only reports the click.
            m_ipView.UpdateSelectedRecords(m_dataAccess.SelectedRecordIDs);
        }

        private void OnRecordUpdated(object sender, RevTableRecord updatedRecord)
        {
            if (m_dataAccess == null || updatedRecord == null)
                return;
            // Only the table is written here; the view already shows the edited values.
            m_dataAccess.UpdateRevTable(updatedRecord);
        }

        private void OnRecordRefreshed(object sender, int iRecordID)
        {
            if (m_dataAccess == null)
                return;
            RevTableRecord record = m_dataAccess.GetRecord(iRecordID, m_blnShowSelected);
            if (record != null)
                m_ipView.UpdateView(new BindingList<RevTableRecord> { record }, UpdateViewMode.reviewerUVMUpdate);
        }

        private void OnSortChanged(object sender, EventArgs e)
        {
            // Not forced: Sync detects the changed sort or grouping from the table state and
            // re-queries only then.
            Reload(false, 0);
        }

        private void OnGroupChanged(object sender, EventArgs e)
        {
            Reload(false, 0);
        }

        private void OnDefinitionQueryChanged(object sender, string strDefinitionQuery)
        {
            // A new definition query changes which records exist, so the IDs are always
            // re-queried.
            Reload(true, 0);
        }

        private void OnFieldsChanged(object sender, RevTableFields fields)
        {
            if (m_dataAccess == null)
                return;
            m_dataAccess.UpdateRevTableProperties(fields);
            // The field change does not alter the record list, so the current window start is
            // kept.
            Reload(false, m_iFirstIndex);
        }

        private void OnStartEditing(object sender, EventArgs e)
        {
            // BeingEdited follows the data access result, so the view shows editing only when a
            // session actually started.
            if (m_dataAccess != null && m_dataAccess.StartEditing())
                m_ipView.BeingEdited = true;
        }

        private void OnStopEditing(object sender, EditorOptionArgs e)
        {
            if (m_dataAccess != null && m_dataAccess.StopEditing(e))
            {
                m_ipView.BeingEdited = false;
                // Saving or discarding edits can change any row, so the window start is kept but
                // the rows are forced to reload.
                Reload(true, m_iFirstIndex);
            }
        }

        private void OnGroupRecordCollapsed(object sender, GroupRecordEventArgs e)
        {
            // Only the record's expanded flag changes; no reload happens.
            if (e.Record != null)
                e.Record.Expanded = false;
        }

        private void OnGroupRecordExpanded(object sender, GroupRecordEventArgs e)
        {
            if (e.Record != null)
                e.Record.Expanded = true;
        }

        private void OnPageRequest(object sender, PageRequestEventArgs e)
        {
            if (m_dataAccess == null)
                return;
            switch (e.PageDirection)
            {
                case PageDirection.reviewerPDNext:
                    // With 230 records and a window of 0 to 100, one Next loads 100 to 200 and a
                    // second loads 200 to 230 and reports the last page.
                    if (m_iLastIndex >= RecordCount)
                    {
                        e.IsLastPage = true;
                        return;
                    }
                    int iNewLast = Math.Min(RecordCount, m_iLastIndex + c_iPageSize);
                    m_ipView.UpdateView(LoadRange(m_iLastIndex, iNewLast), UpdateViewMode.reviewerUVMAppend);
                    // The window end moves only after the rows are sent, so LoadRange still used
                    // the old end as the start of the new range.
                    m_iLastIndex = iNewLast;
                    e.IsLastPage = m_iLastIndex >= RecordCount;
                    break;
                case PageDirection.reviewerPRPrevious:
                    if (m_iFirstIndex <= 0)
                    {
                        e.IsFirstPage = true;
                        return;
                    }
                    // With the window starting at 130, Previous prepends 30 to 130 and the next
                    // one prepends 0 to 30, then reports the first page.
                    int iNewFirst = Math.Max(0, m_iFirstIndex - c_iPageSize);
                    m_ipView.UpdateView(LoadRange(iNewFirst, m_iFirstIndex), UpdateViewMode.reviewerUVMPrepend);
                    m_iFirstIndex = iNewFirst;
                    e.IsFirstPage = m_iFirstIndex <= 0;
                    break;
                case PageDirection.reviewerPRCurrent:
                    // Reloads the whole current window in place without moving it.
                    m_ipView.UpdateView(LoadRange(m_iFirstIndex, m_iLastIndex), UpdateViewMode.reviewerUVMReload);
                    break;
            }
            // Each page change that loaded rows is followed by the selection, so new rows show
            // their highlight; the early returns skip this.
            m_ipView.UpdateSelectedRecords(m_dataAccess.SelectedRecordIDs);
        }
        #endregion

        #region export and statistics
        /// <summary>
        /// Writes every record of the current mode to a workbook: one sheet named after the
        /// session, a header row of the shown fields' names and a row per record. The argument is
        /// "path,sessionName".
        /// </summary>
        private void Export(string strArgument)
        {
            string[] parts = strArgument.Split(',');
            string strFilePath = parts[0];
            // A missing or empty second part names the sheet "Reviewer".
            string strSheetName = parts.Length > 1 && !string.IsNullOrEmpty(parts[1]) ? parts[1] : "Reviewer";

            // The whole current list, either all records or only the selected ones, is loaded in
            // one range.
            BindingList<RevTableRecord> records = LoadRange(0, RecordCount);
            Infragistics.Excel.Workbook workbook = new Infragistics.Excel.Workbook();
            Infragistics.Excel.Worksheet sheet = workbook.Worksheets.Add(strSheetName);
            if (records.Count > 0)
            {
                // The first record's fields set both the header labels and the column order for
                // every row.
                PropertyDescriptorCollection properties = records[0].GetProperties();
                for (int c = 0; c < properties.Count; c++)
                    sheet.Rows[0].Cells[c].Value = properties[c].DisplayName;
                for (int r = 0; r < records.Count; r++)
                    for (int c = 0; c < properties.Count; c++)
                    {
                        object value = properties[c].GetValue(records[r]);
                        // Data starts on row 1 under the header. Null and DBNull become empty
                        // cells, and any other value is written as its text.
                        sheet.Rows[r + 1].Cells[c].Value = value == null || value is DBNull ? null : value.ToString();
                    }
            }
            // The workbook is saved even when there are no records, leaving one empty sheet.
            workbook.Save(strFilePath);
        }

        /// <summary>
        /// Writes the grouped record counts to a text file. The argument is
        /// "path,sessionName,userName".
        /// </summary>
        private void GenerateStatistics(string strArgument)
        {
            string[] parts = strArgument.Split(',');
            string strFilePath = parts[0];
            // Missing session or user parts become empty strings.
            string strSessionName = parts.Length > 1 ? parts[1] : "";
            string strUserName = parts.Length > 2 ? parts[2] : "";

            PropertyDescriptorCollection properties = null;
            RevTableRecord active = m_ipView.ActiveRecord;
            if (active != null)
                properties = active.GetProperties();
            // File.WriteAllText creates the file or overwrites an existing one.
            File.WriteAllText(strFilePath, m_dataAccess.GenerateStatistics(strSessionName, strUserName, properties));
        }
        #endregion
    }
}
