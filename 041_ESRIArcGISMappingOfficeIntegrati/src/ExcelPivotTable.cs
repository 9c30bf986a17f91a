/*
 * Treats an Excel PivotTable as a cell range whose columns are generated from the pivot's layout
 * by ExcelHelper.GeneratePivotTableRange. When a change lands in this pivot, the columns are
 * rebuilt and their Ids are carried over by name through pivotFieldColumns, so surviving columns
 * keep their identity. Columns that appear or disappear are then reported through ColumnsRange.
 * ExcelUtilities.PivotTableName gives the name and also decides whether a change belongs to this
 * pivot.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
    using System;
    using System.Linq;

    public class ExcelPivotTable : ExcelCellRange
    {
        /// <summary>
        /// The range generated from the pivot. It is also assigned to Range and released separately
        /// on Dispose.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Range pivotTableRange;

        /// <summary>
        /// A memory of columns keyed by name, used to restore Ids after rebuilds. Entries are added
        /// here but never removed.
        /// </summary>
        private ColumnCollection pivotFieldColumns = new ColumnCollection();

        /// <summary>
        /// The base constructor sets CellRange, so Type is overwritten afterwards.
        /// </summary>
        public ExcelPivotTable() : base () { Type = RangeType.PivotTable; }

        public ExcelPivotTable(Microsoft.Office.Interop.Excel.PivotTable pivotTable) : base()
        {
            this.pivotFieldColumns = new ColumnCollection();
            Type = RangeType.PivotTable;
            try
            {
                if (pivotTable != null)
                {
                    // The table range is wrapped in a using block so the temporary object is
                    // disposed once its worksheet has been read.
                    using (var range = new RCWContainer<Microsoft.Office.Interop.Excel.Range>(pivotTable.TableRange1))
                        Worksheet = range.Obj != null ? range.Obj.Worksheet : null;

                    // Columns are cleared so GeneratePivotTableRange fills the list from scratch.
                    if (Columns != null)
                    {
                        Columns.Clear();
                    }

                    pivotTableRange = ExcelHelper.GeneratePivotTableRange(pivotTable, Columns);
                    Range = pivotTableRange;

                    Address = Range.get_Address(System.Type.Missing, System.Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, System.Type.Missing, System.Type.Missing);
                    // Worksheet_Change compares changed pivots against a name computed the same
                    // way.
                    Name = ExcelUtilities.PivotTableName(pivotTable, Worksheet != null ? Worksheet.Name : null);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// For each current column, the Id of a remembered column with the same name is copied
        /// back. Names not seen before are added to the memory with their current Id.
        /// </summary>
        private void RestoreColumnIds()
        {
            if (this.Columns.Count > 0)
            {
                foreach (var col in this.Columns)
                {
                    var c = this.pivotFieldColumns.FirstOrDefault(x => x.Name == col.Name);
                    if (c != null && col.Name == c.Name)
                    {
                        col.Id = c.Id;
                    }
                    else
                    {
                        pivotFieldColumns.Add(col);
                    }
                }
            }
        }

        /// <summary>
        /// Remembers columns whose names are new. Columns already remembered keep their first
        /// recorded Id.
        /// </summary>
        private void BackupColumnIds()
        {
            if (this.Columns.Count > 0)
            {
                foreach (var col in this.Columns)
                {
                    var c = this.pivotFieldColumns.FirstOrDefault(x => x.Name == col.Name);
                    if (c == null)
                    {
                        this.pivotFieldColumns.Add(col);
                    }
                }
            }
        }

        protected override void Worksheet_Change(Microsoft.Office.Interop.Excel.Range target)
        {
            // Reading PivotTable on a range outside any pivot raises a COM error. The catch turns
            // that into a null, and the change is then ignored.
            if (target == null)
                return;

            Microsoft.Office.Interop.Excel.PivotTable pivotTable = null;
            try
            {
                pivotTable = target.PivotTable;
            }
            catch (Exception) { }

            if (pivotTable == null)
                return;

            // A snapshot of the columns before the rebuild, diffed by Id below.
            ColumnCollection cols = new ColumnCollection();
            foreach (Column c in this.Columns)
            {
                cols.Add(c);
            }

            // A change belonging to another pivot table is ignored.
            var newPivotTableName = ExcelUtilities.PivotTableName(pivotTable, Worksheet.Name);
            if (!Name.Equals(newPivotTableName))
                return;

            Microsoft.Office.Interop.Excel.Range newPivotRange = null;
            try
            {
                // With a range held, only changes that overlap the current pivot's table range
                // cause a rebuild. Without one, the changed pivot's whole table range is used.
                newPivotRange = Range != null ? ExcelHelper.Intersect(target, Range.PivotTable.TableRange1) : pivotTable.TableRange1;
            }
            catch { }

            if (newPivotRange != null)
            {
                if (this.Columns != null)
                {
                    // Ids are remembered before clearing so RestoreColumnIds can reassign them
                    // after generation.
                    this.BackupColumnIds();
                    this.Columns.Clear();
                }

                // The pivot behind the current Range is preferred, and the pivot from the change
                // is used as a fallback.
                if (Range != null && Range.PivotTable != null)
                    pivotTableRange = ExcelHelper.GeneratePivotTableRange(Range.PivotTable, this.Columns);
                else
                    pivotTableRange = ExcelHelper.GeneratePivotTableRange(pivotTable, this.Columns);

                this.RestoreColumnIds();

                Range = pivotTableRange;
                Address = Range != null ? Range.get_Address(System.Type.Missing, System.Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, System.Type.Missing, System.Type.Missing) : string.Empty;

                // args stays null when the column set is unchanged, so no event is raised.
                ColumnsAddedOrRemovedArgs args = null;
                // Raise events for columns that have been removed 
                foreach (Column c in cols) 
                {
                    Column newC = this.Columns.FirstOrDefault(x => x.Id == c.Id);

                    if (newC == null)
                    {
                        if (args == null)
                            args = new ColumnsAddedOrRemovedArgs();
                        args.Removed.Add(c.Id);
                    }
                }

                // For example, with old columns A:f1 and B:f2 rebuilt into A and C, A gets f1 back
                // from the memory, f2 is reported as removed, and C is reported as added with a
                // fresh Id from NextFieldId.
                foreach (Column c in this.Columns)
                {
                    Column oldc = cols.FirstOrDefault(x => x.Id == c.Id);

                    if (oldc == null)
                    {
                        if (args == null)
                            args = new ColumnsAddedOrRemovedArgs();
                        c.Id = Utility.FormatFieldId(this.ColumnsRange.NextFieldId);
                        args.Added.Add(c);
                    }
                }

                if (this.ColumnsRange != null && args != null)
                {
                    this.ColumnsRange.OnColumnsAddedOrRemoved(args);
                }

                // Listeners are told that the range changed after the columns and address are
                // updated.
                OnRangeChanged(null);
            }
        }

        public override void Dispose()
        {
            if (pivotTableRange != null)
            {
                CoreUtility.ReleaseComObject(pivotTableRange);
                pivotTableRange = null;
            }

            base.Dispose();
        }
    }
}
