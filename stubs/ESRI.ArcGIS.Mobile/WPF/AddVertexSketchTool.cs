// Stand-in for the mobile GIS SDK: AddVertexSketchTool (ESRI.ArcGIS.Mobile.WPF).
using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Geometries;
using Geometry = ESRI.ArcGIS.Mobile.Geometries.Geometry;

namespace ESRI.ArcGIS.Mobile.WPF
{
    /// <summary>
    /// WPF sketch tool that adds a vertex (snapped when snapping is on) to the sketched geometry
    /// where the map is tapped.
    /// </summary>
    public class AddVertexSketchTool : SketchTool
    {
        protected override void OnMapMouseButtonUp(MapMouseEventArgs e)
        {
            Geometry geometry = SelectedGeometry;
            if (geometry == null || e.MapCoordinate == null)
                return;
            Map map = GraphicLayer.Map;
            Coordinate coordinate = map == null ? e.MapCoordinate : map.SnappingEnvironment.Snap(e.MapCoordinate);
            geometry.AddCoordinate(new Coordinate(coordinate));
            e.Handled = true;
        }

        /// <summary>
        /// Draws the sketch's vertices with the layer's vertex pen.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            Geometry geometry = SelectedGeometry;
            Map map = GraphicLayer == null ? null : GraphicLayer.Map;
            if (geometry == null || map == null)
                return;
            double radius = GraphicLayer.PointSize / 2;
            foreach (CoordinateCollection part in geometry.Parts)
            {
                foreach (Coordinate coordinate in part)
                {
                    System.Drawing.Point p = map.ToClient(coordinate);
                    drawingContext.DrawEllipse(null, GraphicLayer.VertexPen, new System.Windows.Point(p.X, p.Y), radius, radius);
                }
            }
        }
    }
}
