/*
 * Copies the visible, not-yet-geocoded rows of an Excel range into a DataTable with one string
 * column per address column and a column holding each row's sheet row number. A permission check
 * caps how many rows are copied.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public static class RangeDataTableHelper
    {
        private const string RowIndexFieldName = "EXCEL_ROW_INDEX";

        /// <summary>
        /// Returns 1000 for users who may search but not edit; -1 means no limit.
        /// </summary>
        private static int GetMaxNrOfRows()
        {
            int maxRows = -1;
            if (PermissionsManager.HasPermissions(Operation.Search) && !PermissionsManager.HasPermissions(Operation.Edit))
                maxRows = 1000;
            return maxRows;
        }

        internal static DataTable GenerateDataTable(Range range, IEnumerable<Column> addressColumns, ICollection<int> geocodedRowIndexes, bool excludeHiddenRows = true,
            bool excludeRowsWithGeometry = false)
        {
            DataTable table = new DataTable();
            int maxRowCount = GetMaxNrOfRows();
            List<string> columnNames = new List<string>(addressColumns.Select(p => p.Id));
            if (!columnNames.Contains(RowIndexFieldName))
                columnNames.Add(RowIndexFieldName);
            foreach (string columnName in columnNames)
                table.Columns.Add(columnName);
            var cells = (object[,])range.Value;
            // A range starting at sheet row 5 gives rowOffset 4, so array row 1 maps to sheet row
            // 5.
            var rowOffset = range.Row - 1;
            var columnOffset = range.Column - 1;
            var rowCount = cells.GetLength(0);
            var adaptedRowCount = 0;
            for (int rowIndex = 1; rowIndex <= rowCount; rowIndex++)
            {
                if ((!excludeHiddenRows || !range.Rows[rowIndex].Hidden) &&
                    (geocodedRowIndexes == null || !geocodedRowIndexes.Contains(rowIndex + rowOffset)))
                {
                    // Only rows passing both filters count, so with a cap of 1000 the 1001st kept
                    // row ends the loop.
                    adaptedRowCount++;
                    if (maxRowCount >= 0 && adaptedRowCount > maxRowCount)
                        break;
                    // Values fill columns by position, and the appended row-index column is set
                    // through the indexer.
                    table.Rows.Add(addressColumns.Select(column => ApplicationUtils.GetWriteableValue(cells[rowIndex, column.Index - columnOffset], column.FieldType)).ToArray())[RowIndexFieldName] = rowIndex + rowOffset;
                }
            }
            return table;
        }
    }
}
