// Stand-in for the mobile GIS SDK: MapSurface (ESRI.ArcGIS.Mobile.WinForms).
using System;
using System.Drawing;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    /// <summary>
    /// What a graphic layer draws on: the graphics of the map being painted and the map that
    /// turns map coordinates into screen points.
    /// </summary>
    public class MapSurface
    {
        public MapSurface(Map map, Graphics graphics)
        {
            Map = map;
            Graphics = graphics;
        }

        public Map Map { get; private set; }

        public Graphics Graphics { get; private set; }

        /// <summary>
        /// Set when the map gives up the current drawing (a newer one replaces it).
        /// </summary>
        public bool DrawingCanceled { get; internal set; }
    }
}
