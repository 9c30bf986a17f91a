// Written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Stands between the results table view and the Reviewer table: it loads the rows through a
    /// RevTableDataAccess when the view binds, keeps the selection, and runs the view's editing,
    /// undo/redo and selection commands against the data access.
    /// </summary>
    [ComVisible(false)]
    public class RevTablePresenter : IDisposable
    {
        /// <summary>
        /// The view raises the events handled here; the presenter subscribes in the constructor and
        /// unsubscribes in Dispose.
        /// </summary>
        private IRevTableView m_ipView;
        private IRevTableGUIProperties m_ipProperties;
        /// <summary>
        /// Owned by the presenter: created in the constructor and disposed in Dispose.
        /// </summary>
        private RevTableDataAccess m_dataAccess;

        public RevTablePresenter(IRevTableView ipView, IRevTableGUIProperties ipProperties)
        {
            m_ipView = ipView;
            m_ipProperties = ipProperties;
            // The view's events are wired only after the data access exists, so no handler can run
            // against a null data access.
            m_dataAccess = new RevTableDataAccess();

            m_ipView.ViewBinding += OnViewBinding;
            m_ipView.SelectionChanged += OnSelectionChanged;
            m_ipView.StartEditing += OnStartEditing;
            m_ipView.StopEditing += OnStopEditing;
            m_ipView.ExecuteCommand += OnExecuteCommand;
        }

        /// <summary>
        /// These pass-throughs read m_dataAccess, which is null after Dispose, so they throw if
        /// called then.
        /// </summary>
        public bool CanUndoRedo { get { return m_dataAccess.CanUndoRedo; } }
        public bool HasUndos { get { return m_dataAccess.HasUndos; } }
        public bool HasRedos { get { return m_dataAccess.HasRedos; } }
        public int SelectionCount { get { return m_dataAccess.SelectedRecordIDs.Count; } }

        /// <summary>
        /// Membership is decided by RECORDID alone, so two record objects with the same RECORDID
        /// count as the same selection.
        /// </summary>
        public bool IsSelected(RevTableRecord record)
        {
            return record != null && m_dataAccess.SelectedRecordIDs.Contains(RecordID(record));
        }

        /// <summary>
        /// The record's position among all loaded records, or -1 when it is not loaded.
        /// </summary>
        public int GetIndexForRecord(RevTableRecord record)
        {
            if (record == null)
                return -1;
            return m_dataAccess.GetIndexForRecord(RecordID(record), false);
        }

        private static int RecordID(RevTableRecord record)
        {
            // Convert.ToInt32 returns 0 for a null field value, so a record without a RECORDID
            // maps to ID 0.
            return Convert.ToInt32(record["RECORDID"]);
        }

        private void OnViewBinding(object sender, ESRI.Production.Engine.IRevTable ipRevTable)
        {
            // The data access must be initialised with the table and the view's fields before any
            // rows are loaded.
            m_dataAccess.Initialize(ipRevTable, m_ipView.Fields);
            BindingList<RevTableRecord> records = m_dataAccess.LoadRowsFromTable(m_ipView.TableState, false);
            // A bind always reloads the whole view from the freshly loaded list.
            m_ipView.UpdateView(records, UpdateViewMode.reviewerUVMReload);
        }

        private void OnSelectionChanged(object sender, UpdateSelectionEventArgs e)
        {
            // A null selected record clears the whole selection.
            if (e.SelectedRecord == null)
                m_dataAccess.UpdateSelectedRecordIDs(null, UpdateSelectionType.reviewerUSTClear);
            else
            {
                List<int> ids = new List<int> { RecordID(e.SelectedRecord) };
                // Ctrl-click on a record that is already selected removes it; Ctrl or Shift on an
                // unselected record appends only that record, with no range; a plain click
                // replaces the selection with that record.
                if (e.ControlKey && IsSelected(e.SelectedRecord))
                    m_dataAccess.UpdateSelectedRecordIDs(ids, UpdateSelectionType.reviewerUSTRemove);
                else if (e.ControlKey || e.ShiftKey)
                    m_dataAccess.UpdateSelectedRecordIDs(ids, UpdateSelectionType.reviewerUSTAppend);
                else
                    m_dataAccess.UpdateSelectedRecordIDs(ids, UpdateSelectionType.reviewerUSTUpdate);
            }
            // The view is refreshed from the data access's IDs after every change, so the view
            // mirrors the stored selection.
            m_ipView.UpdateSelectedRecords(m_dataAccess.SelectedRecordIDs);
        }

        private void OnStartEditing(object sender, EventArgs e)
        {
            m_dataAccess.StartEditing();
        }

        private void OnStopEditing(object sender, EditorOptionArgs e)
        {
            m_dataAccess.StopEditing(e);
        }

        private void OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            switch (e.Command)
            {
                case ViewCommand.reviewerVCUndoEdit:
                    // Undo and redo refresh the whole view, since an edit may have changed any
                    // shown value.
                    m_dataAccess.UndoLastOperation();
                    m_ipView.RefreshView();
                    break;
                case ViewCommand.reviewerVCRedoEdit:
                    m_dataAccess.RedoLastOperation();
                    m_ipView.RefreshView();
                    break;
                case ViewCommand.reviewerVCSelectAll:
                    // The view is updated only when SelectAll or InvertSelection reports a change;
                    // clearing always pushes the now-empty selection. Other commands are ignored.
                    if (m_dataAccess.SelectAll())
                        m_ipView.UpdateSelectedRecords(m_dataAccess.SelectedRecordIDs);
                    break;
                case ViewCommand.reviewerVCInvertSelection:
                    if (m_dataAccess.InvertSelection())
                        m_ipView.UpdateSelectedRecords(m_dataAccess.SelectedRecordIDs);
                    break;
                case ViewCommand.reviewerVCClearSelection:
                    m_dataAccess.UpdateSelectedRecordIDs(null, UpdateSelectionType.reviewerUSTClear);
                    m_ipView.UpdateSelectedRecords(m_dataAccess.SelectedRecordIDs);
                    break;
            }
        }

        public void Dispose()
        {
            // Unsubscribing stops the view calling into the presenter after its data access is
            // disposed. Nulling both fields makes a second Dispose a no-op.
            if (m_ipView != null)
            {
                m_ipView.ViewBinding -= OnViewBinding;
                m_ipView.SelectionChanged -= OnSelectionChanged;
                m_ipView.StartEditing -= OnStartEditing;
                m_ipView.StopEditing -= OnStopEditing;
                m_ipView.ExecuteCommand -= OnExecuteCommand;
                m_ipView = null;
            }
            if (m_dataAccess != null)
            {
                m_dataAccess.Dispose();
                m_dataAccess = null;
            }
        }
    }
}
