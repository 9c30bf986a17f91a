// Written from its callers.
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Finding the add-in's workbooks and sheets by their stored ids, retrying calls Excel may refuse while busy,
    /// and small helpers the layers share.
    /// </summary>
    public static class Utility
    {
        public static string GetValueAsString(this IDictionary<string, object> attributes, string name)
        {
            object value;
            if (attributes != null && attributes.TryGetValue(name, out value) && value != null)
                return value.ToString();
            return null;
        }

        /// <summary>
        /// The open workbook whose stored id is given; the active workbook for an empty id. The container holds
        /// null when no open workbook has the id.
        /// </summary>
        public static RCWContainer<Workbook> GetExcelWorkbook(this string esriWorkbookId)
        {
            var application = Globals.ThisAddIn.Application;
            if (string.IsNullOrEmpty(esriWorkbookId))
                return new RCWContainer<Workbook>(application.ActiveWorkbook);

            foreach (Workbook workbook in application.Workbooks)
            {
                if (esriWorkbookId.Equals(ExcelHelper.GetEsriWorkbookId(workbook)))
                    return new RCWContainer<Workbook>(workbook);
            }
            return new RCWContainer<Workbook>(null);
        }

        /// <summary>
        /// The sheet of the workbook whose stored id is given; the active sheet for an empty id; null when no
        /// sheet has it. The caller disposes the container.
        /// </summary>
        public static RCWContainer<Worksheet> GetExcelWorksheet(this RCWContainer<Workbook> bookContainer, string excelWorksheetId = null)
        {
            if (string.IsNullOrEmpty(excelWorksheetId))
                return new RCWContainer<Worksheet>((Worksheet)Globals.ThisAddIn.Application.ActiveSheet);

            if (bookContainer != null && bookContainer.Obj != null)
            {
                var sheets = bookContainer.Obj.Sheets;
                for (int i = 1; i <= sheets.Count; i++)
                {
                    var sheet = sheets[i] as Worksheet;
                    if (sheet != null && excelWorksheetId.Equals(ExcelHelper.GetEsriSheetId(sheet, false)))
                        return new RCWContainer<Worksheet>(sheet);
                }
            }
            return null;
        }

        /// <summary>The sheet with the stored id in the workbook with the stored id (the active sheet for no sheet id).</summary>
        internal static RCWContainer<Worksheet> GetExcelWorksheet(string excelWorksheetId, string excelWorkbookId)
        {
            if (string.IsNullOrEmpty(excelWorksheetId))
                return new RCWContainer<Worksheet>((Worksheet)Globals.ThisAddIn.Application.ActiveSheet);
            using (var workbook = GetExcelWorkbook(excelWorkbookId))
                return workbook.Obj == null ? null : GetExcelWorksheet(workbook, excelWorksheetId);
        }

        /// <summary>The add-in runtime's host item for the sheet with the stored id, or null.</summary>
        public static Microsoft.Office.Tools.Excel.Worksheet GetSheetByEsriSheetId(RCWContainer<Workbook> bookContainer, string esriSheetId)
        {
            using (var sheet = GetExcelWorksheet(bookContainer, esriSheetId))
            {
                if (sheet != null && sheet.Obj != null)
                    return ExcelHelper.GetWorksheetVsto(sheet.Obj);
            }
            return null;
        }

        /// <summary>
        /// Runs the action, trying again up to ten times 100 ms apart while Excel refuses it; false when every
        /// attempt failed.
        /// </summary>
        internal static bool TryRetry(Action action, int n = 0)
        {
            for (; n < 10; n++)
            {
                try
                {
                    action();
                    return true;
                }
                catch (Exception)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
            return false;
        }

        /// <summary>A field id from the range's field counter: "f" and the number.</summary>
        internal static string FormatFieldId(int counterVal)
        {
            return string.Format("f{0}", counterVal);
        }

        /// <summary>
        /// The outline rectangle drawn while a map on the sheet is moved or resized: over the control's site,
        /// without fill, hidden until a drag starts.
        /// </summary>
        internal static Shape CreateRectangle(Microsoft.Office.Tools.Excel.ControlSite site, ExcelMapControlHost host, Microsoft.Office.Tools.Excel.Worksheet worksheet, XlPlacement placement)
        {
            Shape shape = worksheet.InnerObject.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle,
                (float)site.Left, (float)site.Top, (float)site.Width, (float)site.Height);
            shape.Name = host.Id + "_outline";
            shape.Placement = placement;
            shape.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            return shape;
        }
    }
}
