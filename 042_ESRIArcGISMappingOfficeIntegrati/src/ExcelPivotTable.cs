using System;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Client.Portal;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{    
    /// <summary>
    /// Data source built from a pivot table that rebuilds its columns when the pivot layout changes
    /// and keeps each column's id across removal and re-adding.
    /// </summary>
    public class ExcelPivotTable : ExcelCellRange
    {
        Range pivotTableRange = null;

        // Used to back-up the columns so that we can look up the ids of columns we remove if they are added back
        ColumnCollection pivotFieldColumns = new ColumnCollection();

        public ExcelPivotTable() : base()
        {
            this.Type = RangeType.PivotTable;
        }

        /// <summary>
        /// Full Constructor
        /// </summary>
        /// <param name="pivotTable">Excel PivotTable for this collection of data</param>
        public ExcelPivotTable(PivotTable pivotTable) 
        {
            this.pivotFieldColumns = new ColumnCollection();
            this.Type = RangeType.PivotTable;

            try
            {
                if (pivotTable != null)
                {
                    using (var tableRange = new RCWContainer<Range>(pivotTable.TableRange1))
                    {
                        this.Worksheet = tableRange.Obj != null ? tableRange.Obj.Worksheet : null;
                    }

                    if (this.Columns != null)
                    {
                        this.Columns.Clear();
                    }

                    // Fills Columns from the pivot fields and returns the range that the data
                    // source covers.
                    this.pivotTableRange = ExcelHelper.GeneratePivotTableRange(pivotTable, this.Columns);

                    this.Range = pivotTableRange;
                    
                    // Throws when no range was generated, and the exception is swallowed, which
                    // leaves the object without a name.
                    this.Address = this.Range.get_Address();

                    this.Name = ExcelUtilities.PivotTableName(pivotTable, this.Worksheet != null ? this.Worksheet.Name : null);
                }
            }
            catch (Exception)
            {
            }
        }

        // Restores the ids of the columns for cases where a column gets removed then added back
        private void RestoreColumnIds()
        {
            if (this.Columns.Count > 0)
            {
                foreach (Column c  in this.Columns)
                {
                    Column t = pivotFieldColumns.FirstOrDefault(x => x.Name == c.Name);
                    // A match by name takes the earlier id, so a field dragged out and back in
                    // keeps the id that mappings refer to.
                    if (t != null && c.Name == t.Name)
                    {
                        c.Id = t.Id;
                    }
                    else
                    {
                        // Columns without a match are remembered so that a later restore can find
                        // them.
                        pivotFieldColumns.Add(c);
                    }
                }
            }
        }

        /// <summary>
        /// Keep columns we haven't already seen
        /// </summary>
        private void BackupColumnIds()
        {
            if (this.Columns.Count > 0)
            {
                foreach (Column c in this.Columns)
                {
                    Column t = pivotFieldColumns.FirstOrDefault(x => x.Name == c.Name);
                    // Called before Columns is cleared so that the ids of fields about to be
                    // removed survive in the backup.
                    if (t == null)
                    {
                        pivotFieldColumns.Add(c);
                    }
                }
            }
        }

        /// <summary>
        /// Called when a value has changed in a worksheet
        /// </summary>
        /// <param name="target">Cells that changed</param>
        protected override void Worksheet_Change(Microsoft.Office.Interop.Excel.Range target)
        {
            if (target == null)
            {
                return;
            }

            PivotTable pivotTable = null;
            try
            {
                // Reading PivotTable on cells outside any pivot throws, so that case is treated as
                // no pivot.
                pivotTable = target.PivotTable;
            }
            catch (Exception)
            {
            }
            
            if (pivotTable == null)
            {
                return;
            }

            // Snapshot of the old columns, taken before the rebuild, used to compute which columns
            // were added and which were removed.
            ColumnCollection columns = new ColumnCollection();
            foreach (var c in Columns)
            {
                columns.Add(c);
            }
            
            // Check if named pivot table changed- if not, abort
            var name = ExcelUtilities.PivotTableName(pivotTable, this.Worksheet.Name);
            // An edit to another pivot table on the same sheet is ignored.
            if (!this.Name.Equals(name))
            {
                return;
            }

            // Check for intersection with range and abort if not
            Range intersect = null;

            try
            {
                // Use intersection of the actual pivot table and the named range if its not the same row count.
                // Use the range from the pivot so we can filter by the region the user drags onto
                intersect = this.Range != null ? ExcelHelper.Intersect(target, this.Range.PivotTable.TableRange1) : pivotTable.TableRange1;
            }
            catch 
            { 
            }

            // Only edits that touch this pivot table's range trigger a rebuild.
            if (intersect != null)
            {
                if (this.Columns != null)
                {
                    BackupColumnIds();
                    this.Columns.Clear();
                }

                if (this.Range != null && this.Range.PivotTable != null)
                {
                    pivotTableRange = ExcelHelper.GeneratePivotTableRange(this.Range.PivotTable, this.Columns);
                }
                else
                {
                    // The range could be null if the table was created at runtime from a field list drop
                    pivotTableRange = ExcelHelper.GeneratePivotTableRange(pivotTable, this.Columns);
                }

                // Must run after the rebuild and before the diff, otherwise a re-added field gets
                // a new id and is reported as added.
                RestoreColumnIds();

                this.Range = pivotTableRange;
                this.Address = this.Range != null ? Range.get_Address() : string.Empty;

                ColumnsAddedOrRemovedArgs args = null;

                foreach (var c in columns)
                {
                    // Check for removed columns
                    var t = Columns.FirstOrDefault(x => x.Id == c.Id);
                    if (t == null)
                    {
                        if (args == null)
                        {
                            args = new ColumnsAddedOrRemovedArgs();
                        }
                        // A removed column's id is reported so that the ids kept in the backup
                        // stay available for re-adding.
                        args.Removed.Add(c.Id);
                    }
                }

                foreach (var c in Columns)
                {
                    // Check for added columns
                    var t = columns.FirstOrDefault(x => x.Id == c.Id);
                    if (t == null)
                    {
                        if (args == null)
                        {
                            args = new ColumnsAddedOrRemovedArgs();
                        }
                        // Only columns with an id not seen before get a fresh id, so restored
                        // columns keep their original one.
                        c.Id = Utility.FormatFieldId(ColumnsRange.NextFieldId);
                        args.Added.Add(c);
                    }
                }


                if (this.ColumnsRange != null && args != null)
                {
                    this.ColumnsRange.OnColumnsAddedOrRemoved(args);
                }

                // Raised even when no column changed, because the pivot data or extent may still
                // have changed.
                this.OnRangeChanged(null);
            }
        }

        /// <summary>
        /// Calls the dispose method for this collection and its children
        /// Make sure any COM objects are released such as Excel.Range objects
        /// </summary>
        public override void Dispose()
        {
            // The same object is normally also held in _range through the Range setter, and
            // base.Dispose releases that reference afterwards.
            if (pivotTableRange != null)
            {
                ExcelHelper.ReleaseComObject(pivotTableRange);
                pivotTableRange = null;
            }

            base.Dispose();
        }

    }
}
