using System.Windows.Media;
using ESRI.ArcGIS.Mobile.WPF;

namespace ESRI.ArcGIS.Mobile.Client.Controls.MapActions
{
    /// <summary>
    /// Graphic layer holding the route stops: the stops geometry is drawn as its vertices only,
    /// each stop a large marker.
    /// </summary>
    internal class RoutingGraphicLayer : GraphicLayer
    {
        public RoutingGraphicLayer()
        {
            DrawVertexes = true;
            PointSize = 24.0;
            DrawingPen = new Pen(Brushes.Transparent, 0.0);
            SelectionPen = new Pen(Brushes.Transparent, 0.0);
            VertexPen = new Pen(Brushes.DarkBlue, 3.0);
            Fill = Brushes.White;
        }
    }
}
