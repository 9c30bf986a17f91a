// Written from its callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public static class MapUtilities
    {
        public const int MAX_MAPS_PER_SHEET = 5;
        public const int MAX_MAPS_PER_WORKBOOK = 10;

        public const string EMFAppUrlSetting = "EMFAppUrl";

        /// <summary>The map page's address: the add-in's setting, else a page on this machine.</summary>
        public static string EMFAppUrl
        {
            get
            {
                string url = AppConfigHelper.GetValue(EMFAppUrlSetting);
                return string.IsNullOrEmpty(url) ? "http://127.0.0.1/maps/index.html" : url;
            }
        }

        /// <summary>
        /// Each axis goes through its own X or Y conversion, so a screen whose horizontal and
        /// vertical DPI differ still gets the right sizes; the results are not rounded, so
        /// fractional points are kept.
        /// </summary>
        public static void ConvertPixelsToPoints(Point location, Size size, out double left, out double top, out double width, out double height)
        {
            left = GDIUtility.GetPointsFromPixelsX(location.X);
            top = GDIUtility.GetPointsFromPixelsY(location.Y);
            width = GDIUtility.GetPointsFromPixelsX(size.Width);
            height = GDIUtility.GetPointsFromPixelsY(size.Height);
        }

        public static void ConvertPointsToPixels(double left, double top, double width, double height, out Point location, out Size size)
        {
            // Math.Round uses banker's rounding (2.5 gives 2, 10.6 gives 11), unlike a bare cast,
            // which would drop the fraction and drift positions toward zero.
            location = new Point((int)Math.Round(GDIUtility.GetPixelsFromPointsX(left)), (int)Math.Round(GDIUtility.GetPixelsFromPointsY(top)));
            size = new Size((int)Math.Round(GDIUtility.GetPixelsFromPointsX(width)), (int)Math.Round(GDIUtility.GetPixelsFromPointsY(height)));
        }

        /// <summary>A new floating map's place: centred on the primary screen's working area.</summary>
        public static Point DefaultFloatingMapLocation(int width, int height)
        {
            // With no primary screen, the area is the map's own size at the origin, so the result
            // is (0,0).
            Rectangle area = Screen.PrimaryScreen == null ? new Rectangle(0, 0, width, height) : Screen.PrimaryScreen.WorkingArea;
            // Worked example: a 1920x1040 working area at (0,0) and an 800x600 map give (560,220).
            // A map larger than the area gets its offset clamped to 0, so it starts at the area's
            // corner.
            return new Point(area.Left + Math.Max(0, (area.Width - width) / 2), area.Top + Math.Max(0, (area.Height - height) / 2));
        }

        public static void GotoMap(string mapId)
        {
            // The lookup covers the maps of every workbook; an unknown id yields null, which the
            // overload ignores.
            GotoMap(Globals.ThisAddIn.GlobalGetMapFromId(mapId));
        }

        /// <summary>Brings the map into view: a pinned map's sheet is activated, a floating map restored and raised.</summary>
        public static void GotoMap(EMFMap map)
        {
            if (map == null)
                return;
            if (map.IsPinned)
            {
                // The sheet wrapper is disposed before the workbook wrapper when the block ends.
                using (var workbook = Utility.GetExcelWorkbook(map.WorkbookId))
                using (var sheet = Utility.GetExcelWorksheet(workbook, map.EsriSheetId))
                {
                    // If the sheet is not found, nothing is activated, but the map is still
                    // highlighted below.
                    if (sheet != null && sheet.Obj != null)
                        sheet.Obj.Activate();
                }
            }
            else if (map.FloatingMap != null)
            {
                // The window is restored first so that raising it actually shows it.
                if (map.FloatingMap.IsMapMinimized)
                    map.FloatingMap.ToggleMinimizeRestore();
                map.FloatingMap.BringToFront();
            }
            // This runs for pinned and floating maps alike, even when neither branch above acted.
            Globals.ThisAddIn.HiliteMap(map);
        }
    }
}
