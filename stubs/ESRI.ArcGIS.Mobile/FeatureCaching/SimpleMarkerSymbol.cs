// Stand-in for the mobile GIS SDK: SimpleMarkerSymbol (ESRI.ArcGIS.Mobile.FeatureCaching).
using System.Drawing;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    public enum SimpleMarkerStyle
    {
        Circle,
        Square
    }

    /// <summary>
    /// Draws points (and the vertices of lines) as outlined circles or squares.
    /// </summary>
    public class SimpleMarkerSymbol : Symbol
    {
        public SimpleMarkerSymbol(Color outlineColor, int outlineWidth, Color fillColor, int size, SimpleMarkerStyle style)
        {
            OutlineColor = outlineColor;
            OutlineWidth = outlineWidth;
            FillColor = fillColor;
            Size = size;
            Style = style;
        }

        public Color OutlineColor { get; set; }
        public int OutlineWidth { get; set; }
        public Color FillColor { get; set; }
        public int Size { get; set; }
        public SimpleMarkerStyle Style { get; set; }

        public override int FringeSize
        {
            get { return Size / 2 + OutlineWidth; }
        }

        public override void DrawPoint(MapSurface mapSurface, Coordinate coordinate)
        {
            if (coordinate == null || coordinate.IsEmpty)
                return;
            System.Drawing.Point p = mapSurface.Map.ToClient(coordinate);
            Rectangle r = new Rectangle(p.X - Size / 2, p.Y - Size / 2, Size, Size);
            using (SolidBrush brush = new SolidBrush(FillColor))
            using (Pen pen = new Pen(OutlineColor, OutlineWidth))
            {
                if (Style == SimpleMarkerStyle.Circle)
                {
                    mapSurface.Graphics.FillEllipse(brush, r);
                    mapSurface.Graphics.DrawEllipse(pen, r);
                }
                else
                {
                    mapSurface.Graphics.FillRectangle(brush, r);
                    mapSurface.Graphics.DrawRectangle(pen, r);
                }
            }
        }

        public override void DrawLine(MapSurface mapSurface, CoordinateCollection coordinates)
        {
            DrawMultipoint(mapSurface, coordinates);
        }

        public override void DrawArea(MapSurface mapSurface, CoordinateCollection ring)
        {
            DrawMultipoint(mapSurface, ring);
        }
    }
}
