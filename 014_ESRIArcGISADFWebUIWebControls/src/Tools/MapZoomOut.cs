namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools
{
    using ESRI.ArcGIS.ADF.Web.Geometry;

    /// <summary>
    /// Server side of a rectangle tool on a Map. It does nothing unless the control is a Map and
    /// the args carry a rectangle.
    /// </summary>
    public class MapZoomOut : IMapServerToolAction
    {
        public void ServerAction(ToolEventArgs args)
        {
            Map control = args.Control as Map;
            RectangleEventArgs args2 = args as RectangleEventArgs;
            if ((control != null) && (args2 != null))
            {
                // A drag under 5 pixels in both width and height counts as a click.
                if ((args2.ScreenExtent.Width < 5) && (args2.ScreenExtent.Height < 5))
                {
                    System.Drawing.Point point;
                    // The rectangle's top-left corner is converted to map coordinates, and Zoom
                    // uses factor 0.5 around it.
                    point = new System.Drawing.Point(args2.ScreenExtent.Left, args2.ScreenExtent.Top);
                    ESRI.ArcGIS.ADF.Web.Geometry.Point centerPoint = ESRI.ArcGIS.ADF.Web.Geometry.Point.ToMapPoint(point, control.GetTransformationParams(TransformationDirection.ToMap));
                    control.Zoom(0.5, centerPoint);
                }
                else
                {
                    control.Zoom(args2.ScreenExtent, false);
                }
            }
        }
    }
}
