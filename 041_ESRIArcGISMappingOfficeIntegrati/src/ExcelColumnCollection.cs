/*
 * Holds the column list of an Excel range, building each Column from a worksheet column and
 * keeping names in step with the owning range's header setting. CreateAndAddColumn names the
 * column, stores its worksheet column number as Index, and derives its display format from the
 * first data row. ResetColumnNames recomputes the name and alias of all entries.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
    using System;
    using System.Linq;

    public sealed class ExcelColumnCollection : ColumnCollection
    {
        private readonly ExcelRangeBase range;

        public ExcelColumnCollection(ExcelRangeBase range) { this.range = range; }

        internal void CreateAndAddColumn(Microsoft.Office.Interop.Excel.Range column, bool UseFirstRowAsHeaders)
        {
            var columnName = this.GetColumnName(column);
            // Map-tip visibility follows the Excel column's Hidden flag. The format is read from
            // row 2 when row 1 holds headers, and from row 1 otherwise.
            Add(new Column()
            {
                Name = columnName,
                Alias = columnName,
                Index = column.Column,
                VisibleOnMapTip = false.Equals(column.Hidden),
                StringFormat = ExcelStringFormatConverter.ParseFormat(ExcelHelper.GetExcelFormatFromColumn(column, (UseFirstRowAsHeaders ? 2 : 1)))
            });
        }

        private string GetColumnName(Microsoft.Office.Interop.Excel.Range column)
        {
            if (range is ExcelTable)
            {
                ExcelTable excelTable = (ExcelTable)range;
                // ListColumns is 1-based and counted from the table's first column. For example,
                // with a table starting in column C (3), worksheet column E (5) gives 5 - 3 + 1 =
                // 3.
                return excelTable.ListObject.ListColumns[column.Column - excelTable.Rows.Column + 1].Name;
            }

            return ExcelHelper.GetColumnName(range.Rows, column.Column, range.UseFirstRowAsHeaders);
        }

        internal void ResetColumnNames()
        {
            foreach (Column item in this)
            {
                // Names are looked up by the stored worksheet column number in Index.
                item.Name = ExcelHelper.GetColumnName(range.Rows, item.Index, range.UseFirstRowAsHeaders);
                item.Alias = item.Name;
            }
        }
    }
}
