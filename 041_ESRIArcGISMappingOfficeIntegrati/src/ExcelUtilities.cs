// Written from its callers.
using System;
using System.Globalization;
using System.Web.Script.Serialization;
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// Names of the workbook's sheets and pivot tables as the add-in shows them, cell values as text, and the JSON
    /// the map page exchanges.
    /// </summary>
    public static class ExcelUtilities
    {
        /// <summary>The add-in's own sheets (ESRI_..._SHEET), which hold no user data.</summary>
        public static bool IsWorksheetNameSpecial(string name)
        {
            return name != null && name.StartsWith("ESRI_", StringComparison.Ordinal) && name.EndsWith("_SHEET", StringComparison.Ordinal);
        }

        /// <summary>The name a pivot table goes by as a data source: its own name and its sheet's.</summary>
        public static string PivotTableName(PivotTable pivotTable, string worksheetName)
        {
            if (pivotTable == null)
                return null;
            return string.IsNullOrEmpty(worksheetName) ? pivotTable.Name : pivotTable.Name + " (" + worksheetName + ")";
        }

        /// <summary>A cell's value as text that can be written back (a header name); empty for no value.</summary>
        public static string GetWriteableValue(object value)
        {
            if (value == null)
                return string.Empty;
            if (value is DateTime)
                return ((DateTime)value).ToString(CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture).Trim();
        }

        public static string ToJson(object value)
        {
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(value);
        }
    }
}
