using System;
using System.Globalization;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Event data of a circle drawn on a map: the client sends "x:y:radius" in map units; the center and radius are
    /// kept in map units and also given in screen pixels through the map's current transformation.
    /// </summary>
    public class MapCircleEventArgs : CircleEventArgs
    {
        private ESRI.ArcGIS.ADF.Web.Geometry.Point m_mapCenter;
        private double m_mapRadius;

        public MapCircleEventArgs(Map sender, string toolName, string circleString)
            : base(sender, toolName, "ignore")
        {
            string[] parts = circleString.Split(':');
            if (parts.Length < 3)
                throw new ArgumentException(ResourceUtility.GetStringResource("VectorEventArgException"), "circleString");
            m_mapCenter = new ESRI.ArcGIS.ADF.Web.Geometry.Point(
                double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture));
            m_mapCenter.SpatialReference = sender.SpatialReference;
            m_mapRadius = double.Parse(parts[2], CultureInfo.InvariantCulture);
            System.Drawing.Point screen = m_mapCenter.ToScreenPoint(sender.GetTransformationParams(ESRI.ArcGIS.ADF.Web.Geometry.TransformationDirection.ToScreen));
            m_pt = new ScreenPoint(screen.X, screen.Y);
            if (sender.Extent != null && sender.Extent.Width > 0)
                m_radius = m_mapRadius * sender.Width.Value / sender.Extent.Width;
            m_coords = circleString;
        }

        /// <summary>
        /// Gets the center in map units.
        /// </summary>
        public ESRI.ArcGIS.ADF.Web.Geometry.Point MapCenterPoint
        {
            get { return m_mapCenter; }
        }

        /// <summary>
        /// Gets the radius in map units.
        /// </summary>
        public double MapRadius
        {
            get { return m_mapRadius; }
        }
    }
}
