// Written from its callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using FieldType = ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting.FieldType;
using Microsoft.Office.Interop.Excel;
using DataTypeHelper = ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting.DataTypeHelper;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Reading the workbook for the map page: its tables, pivot tables and named ranges by name, the field types
    /// and formats of columns, header guesses, and the JSON the page exchanges.
    /// </summary>
    public static class ExcelUtilities
    {
        /// <summary>
        /// Fixed at midnight on 1 January 1970 in UTC so that ConvertToMSecSinceEpoch can subtract
        /// it from a UTC value without any time-zone shift.
        /// </summary>
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>The add-in's own sheets (ESRI_..._SHEET), which hold no user data.</summary>
        public static bool IsWorksheetNameSpecial(string name)
        {
            // Both affixes must match, case-sensitively and by ordinal comparison.
            // "ESRI_MAP_SHEET" counts as special, but "esri_map_sheet" and "ESRI_MAP" do not, and
            // a null name gives false.
            return name != null && name.StartsWith("ESRI_", StringComparison.Ordinal) && name.EndsWith("_SHEET", StringComparison.Ordinal);
        }

        /// <summary>The name a pivot table goes by as a data source: its own name and its sheet's.</summary>
        public static string PivotTableName(PivotTable pivotTable, string worksheetName)
        {
            if (pivotTable == null)
                return null;
            // For a pivot table "PivotTable1" on "Sheet2" the result is "PivotTable1 (Sheet2)". A
            // null or empty sheet name leaves the bare pivot-table name.
            return string.IsNullOrEmpty(worksheetName) ? pivotTable.Name : pivotTable.Name + " (" + worksheetName + ")";
        }

        public static string PivotTableName(RCWContainer<PivotTable> pivotTable, string worksheetName)
        {
            // Unwraps the container and defers to the overload above, so a null container and a
            // container holding null both give null.
            return pivotTable == null ? null : PivotTableName(pivotTable.Obj, worksheetName);
        }

        public static PivotTable IntersectsPivotTable(Range range)
        {
            return ExcelHelper.IntersectsPivotTable(range);
        }

        /// <summary>The names of the tables on the user's sheets.</summary>
        public static List<string> GetTables(Workbook workbook)
        {
            var names = new List<string>();
            // UserSheets leaves out the add-in's special sheets, so their tables never show up.
            // Names are added in sheet order and are not de-duplicated.
            foreach (Worksheet sheet in UserSheets(workbook))
                foreach (ListObject table in sheet.ListObjects)
                    names.Add(table.Name);
            return names;
        }

        /// <summary>The names of the pivot tables on the user's sheets, as PivotTableName gives them.</summary>
        public static List<string> GetPivotTables(Workbook workbook)
        {
            var names = new List<string>();
            foreach (Worksheet sheet in UserSheets(workbook))
                foreach (PivotTable pivotTable in sheet.PivotTables())
                    names.Add(PivotTableName(pivotTable, sheet.Name));
            return names;
        }

        /// <summary>The workbook's named ranges over cells of the user's sheets; hidden names only when asked.</summary>
        public static List<string> GetNamedRanges(RCWContainer<Workbook> workbook, bool includeHidden)
        {
            var names = new List<string>();
            if (workbook == null || workbook.Obj == null)
                return names;
            // Every name in the workbook is checked, including names scoped to a single sheet.
            foreach (Name name in workbook.Obj.Names)
            {
                if (!includeHidden && !name.Visible)
                    continue;
                Range target = null;
                try
                {
                    // Reading RefersToRange throws for a name that does not refer to cells, for
                    // example a constant or a formula. The empty catch leaves target null, so such
                    // names are skipped.
                    target = name.RefersToRange;
                }
                catch
                {
                }
                // A name pointing into one of the add-in's special sheets is dropped, the same as
                // for tables and pivot tables.
                if (target != null && !IsWorksheetNameSpecial(target.Worksheet.Name))
                    names.Add(name.Name);
            }
            return names;
        }

        public static List<string> GetTablesAndNamedRanges(RCWContainer<Workbook> workbook)
        {
            // Tables come first, followed only by visible named ranges, because GetNamedRanges is
            // called with includeHidden false.
            var names = GetTables(workbook.Obj);
            names.AddRange(GetNamedRanges(workbook, false));
            return names;
        }

        public static ListObject GetTableByName(this Workbook workbook, string tableName)
        {
            if (workbook == null || string.IsNullOrEmpty(tableName))
                return null;
            // Unlike GetTables, this walks every worksheet, the special sheets included. The first
            // table whose name matches exactly (ordinal, case-sensitive) wins.
            foreach (Worksheet sheet in workbook.Worksheets)
                foreach (ListObject table in sheet.ListObjects)
                    if (string.Equals(table.Name, tableName))
                        return table;
            return null;
        }

        public static RCWContainer<PivotTable> GetPivotTableByName(this Workbook workbook, string pivotTableName)
        {
            if (workbook != null && !string.IsNullOrEmpty(pivotTableName))
            {
                foreach (Worksheet sheet in workbook.Worksheets)
                    foreach (PivotTable pivotTable in sheet.PivotTables())
                        if (string.Equals(PivotTableName(pivotTable, sheet.Name), pivotTableName) || string.Equals(pivotTable.Name, pivotTableName))
                            return new RCWContainer<PivotTable>(pivotTable);
            }
            // A miss still returns a container, never null, so callers must test its Obj.
            return new RCWContainer<PivotTable>(null);
        }

        public static Name GetNamedRangeByName(this Workbook workbook, string namedRangeName)
        {
            return ExcelHelper.GetNamedRangeByName(workbook, namedRangeName);
        }

        public static Name GetNamedRangeByName(RCWContainer<Workbook> workbook, string namedRangeName)
        {
            return workbook == null ? null : ExcelHelper.GetNamedRangeByName(workbook.Obj, namedRangeName);
        }

        private static IEnumerable<Worksheet> UserSheets(Workbook workbook)
        {
            if (workbook == null)
                yield break;
            // Items in Worksheets that do not cast to Worksheet are skipped, not allowed to fail
            // the cast.
            foreach (object sheet in workbook.Worksheets)
            {
                var worksheet = sheet as Worksheet;
                if (worksheet != null && !IsWorksheetNameSpecial(worksheet.Name))
                    yield return worksheet;
            }
        }

        /// <summary>Gives the columns their field ids by position: f0, f1, ...</summary>
        public static void UpdateColumnIds(ColumnCollection columns)
        {
            if (columns == null)
                return;
            // Ids follow position only. Reordering or removing a column renumbers every column
            // after it, so any id stored before the call can point to a different column
            // afterwards.
            int index = 0;
            foreach (var column in columns)
                column.Id = Utility.FormatFieldId(index++);
        }

        /// <summary>The field type the values of the cells suggest (all cells of the range).</summary>
        public static FieldType GetFieldType(Range cells)
        {
            if (cells == null)
                return FieldType.esriFieldTypeUnknown;
            // Value2 of a single cell is a scalar rather than an array. CellValues wraps it in a
            // one-element sequence so the type check always receives a sequence.
            return DataTypeHelper.GetDataType(CellValues(cells.Value2));
        }

        /// <summary>The field type of one column of the rows (1-based), below the header row when there is one.</summary>
        public static FieldType GetFieldType(Range rows, int columnIndex, bool useFirstRowAsHeaders)
        {
            if (rows == null)
                return FieldType.esriFieldTypeUnknown;
            // A multi-cell range gives a two-dimensional array. A single cell does not, and then
            // columnIndex and useFirstRowAsHeaders are ignored.
            var values = rows.Value2 as object[,];
            if (values == null)
                return DataTypeHelper.GetDataType(CellValues(rows.Value2));
            // The index is offset from the array's own lower bound. With Excel's usual lower bound
            // of 1, columnIndex 3 reads array column 3.
            int column = values.GetLowerBound(1) + columnIndex - 1;
            int first = values.GetLowerBound(0) + (useFirstRowAsHeaders ? 1 : 0);
            var columnValues = new List<object>();
            // For a five-row range with headers, r runs over rows 2 to 5, giving four values. For
            // a one-row range with headers, the list ends up empty.
            for (int r = first; r <= values.GetUpperBound(0); r++)
                columnValues.Add(values[r, column]);
            return DataTypeHelper.GetDataType(columnValues);
        }

        private static IEnumerable<object> CellValues(object value2)
        {
            var array = value2 as Array;
            if (array == null)
                return new[] { value2 };
            // Enumerates a multidimensional array in row-major order, so every cell of every
            // column goes into the single type guess.
            return array.Cast<object>().ToList();
        }

        /// <summary>
        /// How the map page shows values of the field: decimals and thousands separator of numbers, the currency
        /// symbol or percent, the pattern of dates; null when the column has no format.
        /// </summary>
        public static FieldFormatting GetFieldFormatting(FieldType fieldType, string format)
        {
            // A null or empty format means the column has no formatting, and the caller receives
            // null rather than an empty object.
            if (string.IsNullOrEmpty(format))
                return null;

            var formatting = new FieldFormatting { custom = format, pattern = format };
            switch (fieldType)
            {
                case FieldType.esriFieldTypeDate:
                    formatting.type = "date";
                    formatting.dateFormat = format;
                    break;
                case FieldType.esriFieldTypeDouble:
                case FieldType.esriFieldTypeSingle:
                case FieldType.esriFieldTypeInteger:
                case FieldType.esriFieldTypeSmallInteger:
                    // Only the part before the first ';' is read. That is the section for positive
                    // numbers, so "#,##0.00;(#,##0.00)" is read as "#,##0.00".
                    string section = format.Split(';')[0];
                    int point = section.IndexOf('.');
                    // Counts the '0' and '#' characters that directly follow the first '.'.
                    // "#,##0.00" gives 2, "0.###" gives 3, and a section with no point gives 0.
                    formatting.places = point < 0 ? 0 : section.Skip(point + 1).TakeWhile(c => c == '0' || c == '#').Count();
                    formatting.digitSeparator = section.Contains(",");
                    // Whatever remains after stripping the format characters becomes the symbol.
                    // "$#,##0.00" leaves "$", and "#,##0" leaves nothing.
                    string symbol = new string(section.Where(c => !"0#.,%;-+()Ee \"\\@?/_*".Contains(c)).ToArray()).Trim();
                    // Percent takes precedence over a symbol. "0.0%" becomes a percent with one
                    // place, and its digitSeparator is false.
                    if (section.Contains("%"))
                        formatting.type = "percent";
                    else if (symbol.Length > 0)
                    {
                        formatting.type = "currency";
                        formatting.symbol = symbol;
                    }
                    else
                        formatting.type = "number";
                    break;
                default:
                    // Every other field type, text included, falls back to plain text while still
                    // keeping the raw format in custom and pattern.
                    formatting.type = "text";
                    break;
            }
            return formatting;
        }

        /// <summary>
        /// Whether the first row looks like a row of column names: at least two rows, and its cells all hold
        /// distinct, non-empty text.
        /// </summary>
        public static bool GetFirstRowContainsHeadersGuess(Range rows)
        {
            // A single row cannot be both header and data, so it is never guessed to be a header.
            if (rows == null || rows.Rows.Count < 2)
                return false;
            var values = rows.Value2 as object[,];
            if (values == null)
                return false;
            int firstRow = values.GetLowerBound(0);
            var header = new List<string>();
            for (int c = values.GetLowerBound(1); c <= values.GetUpperBound(1); c++)
            {
                // Only string cells qualify. A number or a date anywhere in the first row, or a
                // blank cell, rules out headers.
                var text = values[firstRow, c] as string;
                if (string.IsNullOrWhiteSpace(text))
                    return false;
                header.Add(text.Trim());
            }
            // The texts are compared trimmed and case-insensitively under the current culture.
            // "Name" and "name " count as duplicates, so the guess is false.
            return header.Distinct(StringComparer.CurrentCultureIgnoreCase).Count() == header.Count;
        }

        /// <summary>Asks the user to pick cells; null when the user cancels.</summary>
        public static Range PromptForCellRange()
        {
            // Type 8 makes Excel's InputBox return a Range. Cancelling returns the Boolean false
            // instead, which the as-cast turns into null.
            return Globals.ThisAddIn.Application.InputBox(Strings.ChooseTheTableOrRangeWithDataYouWantToMap, Strings.CellRange, Type: 8) as Range;
        }

        public static long ConvertToMSecSinceEpoch(DateTime value)
        {
            // Only Local values are shifted. Unspecified values are taken as already UTC, so 2
            // January 1970 00:00 Unspecified gives 86,400,000.
            var utc = value.Kind == DateTimeKind.Local ? value.ToUniversalTime() : DateTime.SpecifyKind(value, DateTimeKind.Utc);
            // The cast truncates toward zero, dropping any fraction of a millisecond.
            return (long)(utc - Epoch).TotalMilliseconds;
        }

        public static void FireEvent(object sender, EventHandler handler)
        {
            // Because the delegate is passed in as a parameter, the null check and the invocation
            // use the same instance. A null handler does nothing.
            if (handler != null)
                handler(sender, EventArgs.Empty);
        }

        public static string ToJson(object value)
        {
            // MaxJsonLength is raised to int.MaxValue so that large payloads, such as the values
            // of a whole sheet, are not rejected by the serializer's default length limit.
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(value);
        }

        public static Dictionary<string, object> JsonToDictionary(string json)
        {
            // The JSON must be a top-level object. Its members come back keyed by name, with the
            // same length limit lifted as in ToJson.
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Deserialize<Dictionary<string, object>>(json);
        }
    }
}
