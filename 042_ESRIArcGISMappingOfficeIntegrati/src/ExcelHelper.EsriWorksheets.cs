using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public static partial class ExcelHelper
    {
        #region Workbook Id operations

        // Gets the workbook id (if present)
        /// <summary>
        /// Gets the unique internal identifier for the Excel Workbook, You can use this identifier
        /// to locate the workbook in Excel using <see cref="Utility.GetExcelWorkbook"/>
        /// </summary>
        /// <param name="workbook">The Excel Workbook for which to get the identifier</param>
        /// <returns>The unique workbook identifier, or null if not present.</returns>
        public static string GetEsriWorkbookId(Workbook workbook)
        {
            try
            {
                if (workbook != null)
                {
                    // use the CustomDocumentProperties collection to look up the workbook id value
                    if (workbook.CustomDocumentProperties == null)
                        return null;
                    object propertyValue = GetDocumentProperty(workbook, "ESRI_WORKBOOK_ID");
                    if (propertyValue != null)
                        return propertyValue.ToString();
                }
            }
            catch { }
            return null;
        }

        // Sets the workbook id
        /// <summary>
        /// Sets the unique internal identifier for the Excel Workbook, You can use this identifier
        /// to locate the workbook in Excel using <see cref="Utility.GetExcelWorkbook"/>
        /// </summary>
        /// <param name="workbook">The Excel Workbook for which to set the identifier</param>
        /// <returns>The unique workbook identifier.</returns>
        public static string SetEsriWorkbookId(Workbook workbook)
        {
            try
            {
                if (workbook != null)
                {
                    // the CustomDocumentProperties collection is needed to store the workbook id value
                    if (workbook.CustomDocumentProperties == null)
                        return null;

                    // setting the id ensures we can persist this information in the workbook itself
                    string esriWorkbookId = Guid.NewGuid().ToString("N");
                    SetDocumentProperty(workbook, "ESRI_WORKBOOK_ID", esriWorkbookId);
                    return esriWorkbookId;
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Get the next available internal name that might be used for this pivot table.
        /// </summary>
        /// <param name="bookContainer">The container of the workbook to search.</param>
        private static string GetNextAvailablePivotTableName(RCWContainer<Workbook> bookContainer)
        {
            int nextPivotTableIndex = 1;

            if (bookContainer.Obj != null)
            {
                while (ContainsWorkSheetOrPivotTable(bookContainer.Obj, "Esri Pivot Table " + nextPivotTableIndex))
                {
                    nextPivotTableIndex++;
                }
            }

            // didn't find any existing name so the next available index is returned
            return "Esri Pivot Table " + nextPivotTableIndex;
        }

        /// <summary>
        /// Looks in the workbook to see of a sheet or pivottable contains this name
        /// </summary>
        private static bool ContainsWorkSheetOrPivotTable(Workbook workbook, string searchName)
        {
            using (var sheets = new RCWContainer<Sheets>(workbook.Worksheets))
            {
                if (sheets.Obj != null)
                {
                    for (int i = 1; i <= sheets.Obj.Count; i++)
                    {
                        using (var sheet = new RCWContainer<Worksheet>(sheets.Obj[i]))
                        {
                            if (sheet.Obj != null)
                            {
                                // Check for sheet name collisions
                                if (sheet.Obj.Name.Equals(searchName, StringComparison.OrdinalIgnoreCase))
                                    return true;

                                // Check for pivot table name collisions inside each sheet
                                foreach (var pivotTable in sheet.Obj.PivotTables())
                                {
                                    string name = pivotTable.Name;
                                    if (name.Equals(searchName, StringComparison.OrdinalIgnoreCase))
                                        return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        #endregion // end of Workbook id operations

        /// <summary>
        /// Add the Do Not edit for internal use Only message to each hidden sheet
        /// </summary>
        /// <param name="sheet">The sheet that gets the message.</param>
        public static void AddDoNotEditMessage(Worksheet sheet)
        {
            string doNotEditString = string.Format(Strings.DoNotEditForEsriUseOnly, Environment.NewLine);
            // Add the MSO object with a text style
            Microsoft.Office.Interop.Excel.Shape shape = sheet.Shapes.AddTextEffect(MsoPresetTextEffect.msoTextEffect2, doNotEditString, "Verdana", 50f, MsoTriState.msoCTrue, MsoTriState.msoFalse, 0f, 0f);
            shape.Name = "EsriDoNotEdit";
            shape.Placement = XlPlacement.xlFreeFloating;
        }

        #region Attributes Sheet Operations
        public static Worksheet CreateHiddenAttributesWorksheet(Workbook parent)
        {
            return CreatEsriWorksheet(parent, "ESRI_ATTRIBUTES_SHEET", ApplicationSettings.Instance.ShowEsriShapesSheet, true);
        }
        #endregion

        #region Shapes Worksheet Operations
        public static Worksheet GetHiddenShapeWorksheet(Workbook parent)
        {
            return GetSheetByName(parent, "ESRI_SHAPES_SHEET");
        }

        public static Worksheet GetHiddenShapeWorksheet(string esriWorkBookId)
        {
            if (string.IsNullOrWhiteSpace(esriWorkBookId))
                return null;

            using (var excelWorkbook = Utility.GetExcelWorkbook(esriWorkBookId))
            {
                return GetSheetByName(excelWorkbook.Obj, "ESRI_SHAPES_SHEET");
            }

        }

        public static Worksheet CreateHiddenShapeWorksheet(ExcelLayer excelLayer)
        {
            return CreatEsriWorksheet(excelLayer.Range.Worksheet.Parent, "ESRI_SHAPES_SHEET", ApplicationSettings.Instance.ShowEsriShapesSheet);
        }
        #endregion // end of Shape Worksheet Operations

        #region Features Sheet Operations

        public static Worksheet GetHiddenFeaturesWorksheet(Workbook parent)
        {
            return GetSheetByName(parent, "ESRI_FEATURES_SHEET");
        }

        public static Worksheet GetHiddenFeaturesWorksheet(string esriWorkBookId)
        {
            if (string.IsNullOrWhiteSpace(esriWorkBookId))
                return null;

            using (var excelWorkbook = Utility.GetExcelWorkbook(esriWorkBookId))
            {
                return GetSheetByName(excelWorkbook.Obj, "ESRI_FEATURES_SHEET");
            }
        }

        public static Worksheet CreateHiddenFeaturesWorksheet(EMFLayerBase emfLayer)
        {
            return CreatEsriWorksheet(emfLayer.Range.Worksheet.Parent, "ESRI_FEATURES_SHEET", ApplicationSettings.Instance.ShowEsriShapesSheet);
        }
        #endregion // end of Features Operations sheet.

        #region Status Sheet Operations

        public static Worksheet GetHiddenStatusWorksheet(Workbook parent)
        {
            return GetSheetByName(parent, "ESRI_STATUS_SHEET");
        }

        public static Worksheet GetHiddenStatusWorksheet(string esriWorkBookId)
        {
            if (string.IsNullOrWhiteSpace(esriWorkBookId))
                return null;

            using (var excelWorkbook = Utility.GetExcelWorkbook(esriWorkBookId))
            {
                return GetSheetByName(excelWorkbook.Obj, "ESRI_STATUS_SHEET");
            }
        }

        public static Worksheet CreateHiddenStatusWorksheet(EMFLayerBase emfLayer)
        {
            return CreatEsriWorksheet(emfLayer.Range.Worksheet.Parent, "ESRI_STATUS_SHEET", ApplicationSettings.Instance.ShowEsriShapesSheet);
        }
        #endregion // end of Status Operations

        #region MapInfo Sheet Operations
        public static Worksheet GetMapInfoSheet(string esriWorkBookId)
        {
            if (string.IsNullOrWhiteSpace(esriWorkBookId))
                return null;

            using (var excelWorkbook = Utility.GetExcelWorkbook(esriWorkBookId))
            {
                return CreatEsriWorksheet(excelWorkbook.Obj, "ESRI_MAPINFO_SHEET", ApplicationSettings.Instance.ShowEsriShapesSheet, true);
            }
        }
        #endregion // end of MapInfo sheet operations
    }
}
