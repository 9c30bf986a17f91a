// Stand-in for the mobile GIS SDK: SingleColorMapLayer (ESRI.ArcGIS.Mobile).
using System.Drawing;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// A background layer filling the whole map with one color.
    /// </summary>
    public class SingleColorMapLayer : MapLayer
    {
        public SingleColorMapLayer(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }

        public override void Draw(MapSurface mapSurface)
        {
            using (SolidBrush brush = new SolidBrush(Color))
                mapSurface.Graphics.FillRectangle(brush, mapSurface.Graphics.VisibleClipBounds);
        }
    }
}
