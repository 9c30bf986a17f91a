/*
 * Builds and maintains the column descriptions of an Excel range. Each worksheet column becomes a
 * Column whose name, sheet index, map-tip visibility and string format are read from Excel. Names
 * come from the table's list columns when the owning range is an ExcelTable, and otherwise from
 * ExcelHelper's lookup over the range rows. ResetColumnNames recomputes them later when header
 * handling changes.
 */
using System;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF; 
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public sealed class ExcelColumnCollection : ColumnCollection
    {
        private readonly ExcelRangeBase range;

        public ExcelColumnCollection(ExcelRangeBase range)
        {
            this.range = range;
        }

        /// <summary>
        /// The format is read from row 2 when the first row holds headers, so the header cell's
        /// format is not used, and from row 1 otherwise. VisibleOnMapTip is true only when Hidden
        /// returns a boxed false.
        /// </summary>
        internal void CreateAndAddColumn(Range column, bool UseFirstRowAsHeaders)
        {
            String columnName = GetColumnName(column);
            Column newColumn = new Column
            {
                Name = columnName,
                Alias = columnName,
                Index = column.Column,
                VisibleOnMapTip = false.Equals(column.Hidden),
                StringFormat = ExcelStringFormatConverter.ParseFormat(ExcelHelper.GetExcelFormatFromColumn(column, UseFirstRowAsHeaders? 2 : 1))
            };
            Add(newColumn);
        }

        private string GetColumnName(Range column)
        {
            ExcelTable excelTable = range as ExcelTable;
            if (excelTable != null)
            {
                // ListColumns is 1-based and relative to the table's first column, while
                // column.Column is the absolute sheet column. For example, a table starting at
                // column C (3) and sheet column E (5) give 5 - 3 + 1 = 3, the third list column.
                return (excelTable.ListObject.ListColumns[column.Column - excelTable.Rows.Column + 1]).Name;
            }
            return ExcelHelper.GetColumnName(range.Rows, column.Column, range.UseFirstRowAsHeaders);
        }

        /// <summary>
        /// Recomputes each name from its stored sheet Index and the range's current
        /// UseFirstRowAsHeaders, and resets Alias to match, so any alias edited since then is
        /// replaced.
        /// </summary>
        internal void ResetColumnNames()
        {
            foreach (var column in this)
            {
                column.Name = ExcelHelper.GetColumnName(range.Rows, column.Index, range.UseFirstRowAsHeaders);
                column.Alias = column.Name;
            }
        }
    }
}
