// Written from its callers.
using System;
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// The header row of a workbook range under a hidden workbook name (the range's ColumnsRangeId). Each header
    /// cell carries its column's field id, so the ids stay with the columns when the workbook is saved, and new
    /// columns get the next free id.
    /// </summary>
    public class ColumnsNamedRange : IDisposable
    {
        private readonly ExcelRangeBase _owner;
        private int _nextFieldId;
        private ColumnCollection _columns;

        public ColumnsNamedRange(ExcelRangeBase owner, bool subscribeToEvents, ColumnsNamedRange copySource)
        {
            _owner = owner;
            if (copySource != null)
            {
                _nextFieldId = copySource._nextFieldId;
                IsSharedLayer = copySource.IsSharedLayer;
            }
            EnsureName();
        }

        /// <summary>Raised when cells of the header row change (columns inserted or renamed).</summary>
        public event EventHandler<RangeChangedArgs> ColumnsChanged;

        public event EventHandler<ColumnsAddedOrRemovedArgs> ColumnsAddedOrRemoved;

        /// <summary>A layer shared with the server: its tracking columns are not merged with others.</summary>
        public bool IsSharedLayer { get; set; }

        /// <summary>The id the next new column gets, without taking it.</summary>
        public int PeekNextFieldId
        {
            get { return _nextFieldId; }
        }

        /// <summary>Takes the next field id (reading moves the counter on); setting restores the counter.</summary>
        public int NextFieldId
        {
            get { return _nextFieldId++; }
            set { _nextFieldId = value; }
        }

        /// <summary>The range's columns with their field ids (read from the header cells, new ids written there).</summary>
        public ColumnCollection Columns
        {
            get
            {
                if (_columns == null && _owner.Rows != null)
                {
                    var columns = _owner.GetRangeColumns();
                    Range header = _owner.Rows.Rows[1];
                    foreach (var column in columns)
                    {
                        Range cell = header.Cells[1, column.Index - header.Column + 1];
                        string id = cell.ID;
                        if (string.IsNullOrEmpty(id))
                        {
                            id = Utility.FormatFieldId(NextFieldId);
                            cell.ID = id;
                        }
                        column.Id = id;
                    }
                    _columns = columns;
                }
                return _columns;
            }
        }

        public void OnColumnsAddedOrRemoved(ColumnsAddedOrRemovedArgs args)
        {
            _columns = null;
            var handler = ColumnsAddedOrRemoved;
            if (handler != null)
                handler(this, args);
        }

        internal void OnColumnsChanged(RangeChangedArgs args)
        {
            var handler = ColumnsChanged;
            if (handler != null)
                handler(this, args);
        }

        /// <summary>Takes the hidden name away from the workbook.</summary>
        public void Delete()
        {
            var name = FindName();
            if (name != null)
                name.Delete();
        }

        public void Dispose()
        {
            ColumnsChanged = null;
            ColumnsAddedOrRemoved = null;
        }

        private Workbook Workbook
        {
            get { return _owner.Worksheet == null ? null : (Workbook)_owner.Worksheet.Parent; }
        }

        private Name FindName()
        {
            return Workbook == null ? null : ExcelHelper.GetNamedRangeByName(Workbook, _owner.ColumnsRangeId);
        }

        private void EnsureName()
        {
            if (Workbook == null || _owner.Rows == null || FindName() != null)
                return;
            Range header = _owner.Rows.Rows[1];
            Workbook.Names.Add(_owner.ColumnsRangeId, header, false);
        }
    }
}
