// Written from its callers.
using System.Linq;
using Point = System.Drawing.Point;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// Puts a workbook's maps in order: the maps pinned to the active sheet side by side in rows of two from the
    /// sheet's top left, the floating maps cascaded from the default place of a new map.
    /// </summary>
    public class MapArrangementHelper
    {
        private const double Margin = 10;
        private const int CascadeStep = 30;
        private const int MapsPerRow = 2;

        private readonly MapManager _mapManager;

        public MapArrangementHelper(MapManager mapManager)
        {
            _mapManager = mapManager;
        }

        public void ArrangePinnedMaps()
        {
            string activeSheetId;
            // Only the active sheet's id is needed, so the workbook wrapper is released before any
            // map moves.
            using (var workbook = _mapManager.GetWorkbook())
            {
                // No workbook open: nothing is arranged.
                if (workbook.Obj == null)
                    return;
                activeSheetId = ExcelHelper.GetEsriSheetId(workbook.Obj.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet, false);
            }
            // Only maps pinned to the active sheet move; maps on other sheets keep their places.
            var pinned = _mapManager.Maps.Where(m => m.AnchoredMap != null && m.EsriSheetId == activeSheetId).ToList();
            double top = Margin;
            // Each pass lays out one row of up to two maps; five maps give rows of 2, 2 and 1.
            for (int i = 0; i < pinned.Count; i += MapsPerRow)
            {
                double left = Margin;
                double rowHeight = 0;
                foreach (var map in pinned.Skip(i).Take(MapsPerRow))
                {
                    map.Left = left;
                    map.Top = top;
                    // The map's stored position and its site's are kept in step; a map without a
                    // site only has its stored position changed.
                    if (map.Site != null)
                    {
                        map.Site.Left = left;
                        map.Site.Top = top;
                    }
                    left += map.Width + Margin;
                    if (map.Height > rowHeight)
                        rowHeight = map.Height;
                }
                // The next row starts below the tallest map in this row, so maps of unequal height
                // never overlap: heights 200 and 300 move top down by 310.
                top += rowHeight + Margin;
            }
        }

        public void ArrangeUnPinnedMaps()
        {
            var floating = _mapManager.Maps.Where(m => m.FloatingMap != null).ToList();
            // Every floating map cascades from where a minimum-sized new map would be centred,
            // whatever its current place.
            Point start = MapUtilities.DefaultFloatingMapLocation(EMFMap.MinumimDefaultMapWidth, EMFMap.MinumimDefaultMapHeight);
            for (int i = 0; i < floating.Count; i++)
            {
                // Each map sits 30 pixels right of and below the one before, so the third is at
                // start + (60, 60).
                var location = new Point(start.X + i * CascadeStep, start.Y + i * CascadeStep);
                floating[i].FloatingMap.Location = location;
                floating[i].SetLocation(location);
                // Raising in list order leaves the last map on top.
                floating[i].FloatingMap.BringToFront();
            }
        }
    }
}
