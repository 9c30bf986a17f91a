// Written from its callers.
using System;
using System.Drawing;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using AppConfigHelper = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.AppConfigHelper;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Limits on the number of maps, the address of the map page, conversions between the pixels of the map
    /// windows and the points of the sheet, and moving to or exporting a map's data.
    /// </summary>
    public static class MapUtilities
    {
        public const int MAX_MAPS_PER_SHEET = 5;
        public const int MAX_MAPS_PER_WORKBOOK = 10;

        /// <summary>The setting that names the map page's address.</summary>
        public const string EMFAppUrlSetting = "EMFAppUrl";

        /// <summary>The address of the map page: the EMFAppUrl setting, else a page on this machine.</summary>
        public static string EMFAppUrl
        {
            get
            {
                string url = AppConfigHelper.GetValue(EMFAppUrlSetting);
                return string.IsNullOrEmpty(url) ? "http://127.0.0.1/maps/index.html" : url;
            }
        }

        public static void ConvertPixelsToPoints(Point location, Size size, out double left, out double top, out double width, out double height)
        {
            left = GDIUtility.GetPointsFromPixelsX(location.X);
            top = GDIUtility.GetPointsFromPixelsY(location.Y);
            width = GDIUtility.GetPointsFromPixelsX(size.Width);
            height = GDIUtility.GetPointsFromPixelsY(size.Height);
        }

        public static void ConvertPointsToPixels(double left, double top, double width, double height, out Point location, out Size size)
        {
            location = new Point((int)Math.Round(GDIUtility.GetPixelsFromPointsX(left)), (int)Math.Round(GDIUtility.GetPixelsFromPointsY(top)));
            size = new Size((int)Math.Round(GDIUtility.GetPixelsFromPointsX(width)), (int)Math.Round(GDIUtility.GetPixelsFromPointsY(height)));
        }

        /// <summary>Where a new floating map goes: the middle of the primary screen's working area.</summary>
        public static Point DefaultFloatingMapLocation(int width, int height)
        {
            Rectangle area = Screen.PrimaryScreen == null ? new Rectangle(0, 0, width, height) : Screen.PrimaryScreen.WorkingArea;
            return new Point(area.Left + Math.Max(0, (area.Width - width) / 2), area.Top + Math.Max(0, (area.Height - height) / 2));
        }

        /// <summary>Brings the map forward: a pinned map's sheet is activated, a floating map's window raised.</summary>
        public static void GotoMap(string mapId)
        {
            EMFMap map = Globals.ThisAddIn.GlobalGetMapFromId(mapId);
            if (map == null)
                return;
            if (map.IsPinned)
            {
                using (var workbook = map.WorkbookId.GetExcelWorkbook())
                using (var sheet = workbook.GetExcelWorksheet(map.EsriSheetId))
                {
                    if (sheet != null && sheet.Obj != null)
                        sheet.Obj.Activate();
                }
            }
            else if (map.FloatingMap != null)
            {
                if (map.FloatingMap.IsMapMinimized)
                    map.FloatingMap.ToggleMinimizeRestore();
                map.FloatingMap.BringToFront();
            }
            Globals.ThisAddIn.HiliteMap(map);
        }

        /// <summary>Saves the layer's rows (column names first) to a CSV file the user picks.</summary>
        public static void ExportLayer(EMFLayerBase layer)
        {
            if (layer == null || layer.Range == null || layer.Range.Rows == null)
                return;
            using (var dialog = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = (layer.LayerName ?? layer.Range.Name ?? "layer") + ".csv" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                File.WriteAllText(dialog.FileName, ToCsv(layer), Encoding.UTF8);
            }
        }

        internal static string ToCsv(EMFLayerBase layer)
        {
            var text = new StringBuilder();
            var columns = layer.Range.Columns.ToList();
            text.AppendLine(string.Join(",", columns.Select(c => Quote(c.Name))));
            var values = layer.Range.Rows.Value2 as object[,];
            if (values != null)
            {
                int first = values.GetLowerBound(0) + (layer.Range.UseFirstRowAsHeaders ? 1 : 0);
                int firstColumn = layer.Range.Rows.Column;
                for (int r = first; r <= values.GetUpperBound(0); r++)
                {
                    text.AppendLine(string.Join(",", columns.Select(c =>
                    {
                        int i = values.GetLowerBound(1) + c.Index - firstColumn;
                        return i <= values.GetUpperBound(1) ? Quote(Convert.ToString(values[r, i], System.Globalization.CultureInfo.InvariantCulture)) : "";
                    })));
                }
            }
            return text.ToString();
        }

        private static string Quote(string value)
        {
            if (value == null)
                return "";
            return value.IndexOfAny(new[] { ',', '"', '\n', '\r' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
