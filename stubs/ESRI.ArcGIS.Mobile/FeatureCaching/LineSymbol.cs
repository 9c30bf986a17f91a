// Stand-in for the mobile GIS SDK: LineSymbol (ESRI.ArcGIS.Mobile.FeatureCaching).
using System.Drawing;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Draws lines (and area outlines) with a pen.
    /// </summary>
    public class LineSymbol : Symbol
    {
        public LineSymbol(Color color, float width)
        {
            Color = color;
            Width = width;
        }

        public Color Color { get; set; }

        public float Width { get; set; }

        public override int FringeSize
        {
            get { return (int)System.Math.Ceiling(Width / 2); }
        }

        public override void DrawLine(MapSurface mapSurface, CoordinateCollection coordinates)
        {
            if (coordinates == null || coordinates.Count < 2)
                return;
            using (Pen pen = new Pen(Color, Width))
                mapSurface.Graphics.DrawLines(pen, ToScreen(mapSurface, coordinates));
        }

        public override void DrawArea(MapSurface mapSurface, CoordinateCollection ring)
        {
            if (ring == null || ring.Count < 2)
                return;
            using (Pen pen = new Pen(Color, Width))
                mapSurface.Graphics.DrawPolygon(pen, ToScreen(mapSurface, ring));
        }
    }
}
