// Stand-in for the mobile GIS SDK: FillSymbol (ESRI.ArcGIS.Mobile.FeatureCaching).
using System.Drawing;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Fills areas with a color.
    /// </summary>
    public class FillSymbol : Symbol
    {
        public FillSymbol(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }

        public override void DrawArea(MapSurface mapSurface, CoordinateCollection ring)
        {
            if (ring == null || ring.Count < 3)
                return;
            using (SolidBrush brush = new SolidBrush(Color))
                mapSurface.Graphics.FillPolygon(brush, ToScreen(mapSurface, ring));
        }
    }
}
