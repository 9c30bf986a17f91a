using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using SystemLayer = System;
using Excel = Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
  public static partial class ExcelHelper
  {
    /// <summary>
    /// Appends the ranges of the given type in allRanges order, leaving the existing entries in
    /// list.
    /// </summary>
    private static void AddRangeType(List<IRange> list, RangeType type, List<IRange> allRanges)
    {
      foreach (IRange r in allRanges)
      {
        if (r.Type == type)
        {
          list.Add(r);
        }
      }
    }

    /// <summary>
    /// Returns true as soon as any selection area overlaps the rows of r1; a null range or null
    /// rows gives false.
    /// </summary>
    private static bool DoesRangeIntersectWithSelection(IExcelRange r1)
    {
      if (r1 != null && r1.Rows != null)
      {
        foreach (Microsoft.Office.Interop.Excel.Range r2 in Globals.ThisAddIn.Application.Selection.Areas)
        {
          Microsoft.Office.Interop.Excel.Range r3 = null;
          try
          {
            // Excel's Intersect takes 30 optional range arguments, so each unused one must be
            // passed as Type.Missing.
            r3 = Globals.ThisAddIn.Application.Intersect(r2, r1.Rows,
              System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
              System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
              System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
              System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
              System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
              System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
              System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
          }
          catch { }
          if (r3 != null) return true;
        }
      }
      return false;
    }

#if OTHER_VERSION_INTERSECT_WITH_SELECTION // repeats the public IntersectWithSelection(IExcelRange) of ExcelHelper.Intersections.cs; that one is built
    private static IEnumerable<Microsoft.Office.Interop.Excel.Range> IntersectWithSelection(IExcelRange r1)
    {
      // Both ranges must be on the same worksheet before they are intersected.
      if (Globals.ThisAddIn != null && Globals.ThisAddIn.Application != null && r1 != null && r1.Rows != null 
        && Globals.ThisAddIn.Application.Selection != null && Globals.ThisAddIn.Application.Selection.Worksheet == r1.Rows.Worksheet)
      {
        foreach (Microsoft.Office.Interop.Excel.Range r2 in Globals.ThisAddIn.Application.Selection.Areas)
        {
          Microsoft.Office.Interop.Excel.Range r3 = null;
          try
          {
            r3 = Globals.ThisAddIn.Application.Intersect(r2, r1.Rows,
              System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
              System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
              System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
              System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
              System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
              System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
              System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
          }
          catch { }
          // Results are produced lazily, so the selection is read again each time the sequence is
          // enumerated.
          if (r3 != null) yield return r3;
        }
      }
    }

#endif

    /// <summary>
    /// Yields each visible map that has at least one layer whose range overlaps the current
    /// selection.
    /// </summary>
    private static IEnumerable<EMFMap> GetEMFMapsInSelection(MapManager manager)
    {
      if (manager != null && manager.Maps != null && manager.VisibleMaps != null)
      {
        foreach (EMFMap m1 in manager.VisibleMaps)
        {
          //If any part of the map is in the Selection.
          bool isMapSelected = false;
          foreach (EMFLayerBase l1 in m1.Layers)
          {
            IEnumerable<Excel.Range> intersections = IntersectWithSelection((IExcelRange)l1.Range);
            if (intersections != null)
            {
              foreach (Excel.Range r in intersections)
              {
                if (r != null && r.Rows.Count > 0)
                {
                  isMapSelected = true;
                  break;
                }
              }
              if (isMapSelected)
              {
                yield return m1;
                // Stopping after the first overlapping layer means each map is yielded only once.
                break;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Gets the number format in Excel for the values in the column.
    /// NumberFormats, such as dates, in Excel must be of the same type [number, date, time], etc. to be combined.
    /// </summary>
    /// <param name="range">The Excel range that this column corresponds to.</param>
    /// <param name="startRowIndex">The row that the field begins.</param>
    /// <returns>The Excel format.</returns>
    internal static string GetExcelFormatFromColumn(Microsoft.Office.Interop.Excel.Range range, int startRowIndex)
    {
      if (range == null) return null;

      string excelFormatTemp = null;
      string excelFormatLocalTemp = null;

      if (range.EntireColumn != null)
      {
        excelFormatTemp = range.EntireColumn.NumberFormat as string;
        excelFormatLocalTemp = range.EntireColumn.NumberFormatLocal as string;
        // A format set on the whole column takes priority over sampling cells, and the local
        // spelling is returned to match the sampled path.
        if (!SystemLayer.String.IsNullOrEmpty(excelFormatTemp) && excelFormatTemp != "General")
        {
          return excelFormatLocalTemp;
        }
      }

      // This samples at most 10 rows from startRowIndex, capped by the range's row count. For
      // example, startRowIndex 2 over 50 rows checks rows 2 to 11.
      int maxSearch = System.Math.Min(10 + (startRowIndex - 1), range.Rows.Count);
      Dictionary<string, int> countPerFormat = new Dictionary<string, int>();
      Dictionary<string, string> localFormats = new Dictionary<string, string>();
      int floatCount = 0;
      int maxPrecision = 0;

      for (int i = startRowIndex; i <= maxSearch; i++)
      {
        Microsoft.Office.Interop.Excel.Range cell = range.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range;
        if (cell != null)
        {
          excelFormatTemp = cell.NumberFormat as string;
          if (!SystemLayer.String.IsNullOrEmpty(excelFormatTemp))
          {
            if (countPerFormat.ContainsKey(excelFormatTemp))
            {
              ++countPerFormat[excelFormatTemp];
            }
            else
            {
              countPerFormat.Add(excelFormatTemp, 1);
            }
            // The first cell seen with a given format supplies its local spelling.
            if (!localFormats.ContainsKey(excelFormatTemp))
            {
              localFormats.Add(excelFormatTemp, cell.NumberFormatLocal as string);
            }
          }
          if (DataTypeHelper.GetValueAsDecimal(cell.get_Value(Type.Missing)) is decimal d)
          {
            // The scale of a decimal sits in byte 2 of the flags element of GetBits, in the range
            // 0 to 28; for example, 1.25m gives 2 and 4m gives 0.
            int decWeight = System.BitConverter.GetBytes(decimal.GetBits(d)[3])[2];
            if (decWeight > 0)
            {
              ++floatCount;
              maxPrecision = System.Math.Max(maxPrecision, decWeight);
            }
          }
        }
      }
      string maxFormat = null;
      int maxCount = 0;
      foreach (var kvp in countPerFormat)
      {
        // The strict comparison keeps the first format reached on a tie.
        if (maxCount < kvp.Value)
        {
          maxFormat = kvp.Key;
          maxCount = kvp.Value;
        }
      }
      // The decimal guess only applies when every sampled cell that had a format was "General";
      // any other winning format is returned in its local form.
      if (maxFormat == "General" && countPerFormat.Count == 1)
      {
        //With no formatting, if more than half of the values have decimals, it's better to make it a decimal.
        if (floatCount >= (maxSearch - startRowIndex + 1) / 2)
        {
          // This builds a grouped format with one zero per decimal place of the most precise
          // sampled value; maxPrecision 2 gives "#,##0.00".
          excelFormatTemp = "#,##0.";
          for (int i = 0; i < maxPrecision; ++i)
          {
            excelFormatTemp += "0";
          }
          maxFormat = excelFormatTemp;
        }
      }
      else if (maxFormat != null)
        maxFormat = localFormats[maxFormat];
      return maxFormat;
    }

    static object _creatEsriWorksheetLock = new object();
  }
}
