namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools
{
    using ESRI.ArcGIS.ADF.Web.Geometry;

    /// <summary>
    /// Server action of the zoom in tool (and of the map's default shift-drag): a dragged rectangle becomes the
    /// map's extent; a click zooms in twice around the clicked point.
    /// </summary>
    public class MapZoomIn : IMapServerToolAction
    {
        public void ServerAction(ToolEventArgs args)
        {
            Map control = args.Control as Map;
            RectangleEventArgs args2 = args as RectangleEventArgs;
            if ((control != null) && (args2 != null))
            {
                // A drag under 5 pixels on both axes counts as a click, not a rectangle.
                if ((args2.ScreenExtent.Width < 5) && (args2.ScreenExtent.Height < 5))
                {
                    System.Drawing.Point point = new System.Drawing.Point(args2.ScreenExtent.Left, args2.ScreenExtent.Top);
                    ESRI.ArcGIS.ADF.Web.Geometry.Point centerPoint = ESRI.ArcGIS.ADF.Web.Geometry.Point.ToMapPoint(point, control.GetTransformationParams(TransformationDirection.ToMap));
                    control.Zoom(2.0, centerPoint);
                }
                else
                {
                    // true: the dragged screen rectangle becomes the new extent.
                    control.Zoom(args2.ScreenExtent, true);
                }
            }
        }
    }
}
