/*
 * Helpers for the Excel add-in: dictionary reads, sheet lookup by Esri sheet id, bitmap
 * conversion, retrying, SQLite path candidates and id strings. Sheet lookup goes from workbook to
 * Sheets to each Worksheet, each held in an RCWContainer; containers not handed back are disposed,
 * and a returned one belongs to the caller to dispose.
 */
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel {
  public static partial class Utility {
    /// <summary>
    /// Returns null both when the key is absent and when its value is null.
    /// </summary>
    public static string GetValueAsString(this System.Collections.Generic.IDictionary<string, object> attributes, string name) {
      if (attributes.ContainsKey(name)) {
        var o = attributes[name];
        if (o != null) {
          return o.ToString();
        }
      }

      return null;
    }
    /// <summary>
    /// The worksheet wrapper is released on leaving the using block, after the VSTO worksheet has
    /// been taken from it; an empty id yields the active sheet.
    /// </summary>
    public static Microsoft.Office.Tools.Excel.Worksheet GetSheetByEsriSheetId(RCWContainer<Microsoft.Office.Interop.Excel.Workbook> bookContainer, string esriSheetId) {
      using (var wsContainer = GetExcelWorksheet(bookContainer, esriSheetId)) {
        if (wsContainer != null && wsContainer.Obj != null) {
          return ExcelHelper.GetWorksheetVsto(wsContainer.Obj);
        }
      }

      return null;
    }
    public static System.Windows.Media.Imaging.BitmapSource GetBitmapSource(System.Drawing.Bitmap image) {
      return System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(image.GetHbitmap(), System.IntPtr.Zero, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
    }
    /// <summary>
    /// Tries at most 10 times: each exception sleeps 100 ms and recurses with n + 1, so starting at
    /// n = 0 the tenth failure reaches n = 10 and returns false.
    /// </summary>
    internal static bool TryRetry(System.Action action, int n = 0) {
      try {
        if (n < 10) {
          action.Invoke();
          return true;
        }

        return false;
      }

      catch (Exception) {
        System.Threading.Thread.Sleep(100);
        return TryRetry(action, n = n + 1);
      }
    }

    internal static string[] GetPossibleSQLiteAssemblyLocations() {
      string assemblyName = "System.Data.SQLite.dll";

      // 8 bytes when address is 64-bit
      string subFolder = IntPtr.Size == 8 ? "x64" : "x32";

      // Path of the actual assembly
      string currentFolder = System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath);

      // The first candidate sits beside the executing assembly, the second in its x64 or x32
      // subfolder, chosen by pointer size.
      string path1 = $"{currentFolder}\\{assemblyName}";
      string path2 = $"{currentFolder}\\{subFolder}\\{assemblyName}";

      return new string[] { path1, path2 };
    }

    /// <summary>
    /// A null or empty sheet id gives the active sheet and ignores excelWorkbookId; a workbook
    /// whose Obj is null yields null.
    /// </summary>
    internal static RCWContainer<Microsoft.Office.Interop.Excel.Worksheet> GetExcelWorksheet(string excelWorksheetId = null, string excelWorkbookId = null) {
      if (string.IsNullOrEmpty(excelWorksheetId)) {
        return new RCWContainer<Microsoft.Office.Interop.Excel.Worksheet>(Globals.ThisAddIn.Application.ActiveSheet);
      }

      using (var bookContainer = GetExcelWorkbook(excelWorkbookId)) {
        if (bookContainer.Obj != null) {
          return GetExcelWorksheet(bookContainer, excelWorksheetId);
        }
      }

      return null;
    }
    internal static RCWContainer<Microsoft.Office.Interop.Excel.Worksheet> GetExcelWorksheet(RCWContainer<Microsoft.Office.Interop.Excel.Workbook> bookContainer, string excelWorksheetId = null) {
      if (string.IsNullOrEmpty(excelWorksheetId)) {
        return new RCWContainer<Microsoft.Office.Interop.Excel.Worksheet>(Globals.ThisAddIn.Application.ActiveSheet);
      }

      if (bookContainer.Obj != null) {
        using (var sheetsContainer = new RCWContainer<Microsoft.Office.Interop.Excel.Sheets>(bookContainer.Obj.Sheets)) {
          if (sheetsContainer.Obj != null) {
            // Excel collections are 1-based, so i runs from 1 to Count; the first match is
            // returned still open.
            for (int i = 1; i <= sheetsContainer.Obj.Count; i++) {
              var wsContainer = new RCWContainer<Microsoft.Office.Interop.Excel.Worksheet>(sheetsContainer.Obj[i]);
              if (wsContainer.Obj != null) {
                var currentSheetId = ExcelHelper.GetEsriSheetId(wsContainer.Obj, false);
                if (excelWorksheetId.Equals(currentSheetId)) {
                  return wsContainer;
                }
              }
              // Releases each sheet that did not match before moving on.
              wsContainer.Dispose();
            }
          }
        }
      }

      return null;
    }

    /// <summary>
    /// Formats a field ID from a counter value.
    /// </summary>
    /// <param name="counterVal"></param>
    /// <returns></returns>
    internal static string FormatFieldId(int counterVal) {
      // For example, 7 gives "f7".
      return string.Format("f{0}", counterVal);
    }

    /// <summary>
    /// Genereated an URL-friendly value that equates to a shorter Base64-encoded version of a GUID
    /// </summary>
    internal static string CreateShortGuid() {
      // 16 GUID bytes encode to 24 Base64 characters ending in "==", so the first 22 keep all the
      // data.
      string s = Convert.ToBase64String(Guid.NewGuid().ToByteArray()).Substring(0, 22);
      s = s.Replace("/", "").Replace("+", "");
      // Removing '/' and '+' can leave fewer than 22 characters; a leading digit gets an "E"
      // prefix, so "3Fq..." becomes "E3Fq...".
      if (Char.IsDigit(s, 0)) {
        s = "E" + s;
      }
      return s;
    }
  }
}
