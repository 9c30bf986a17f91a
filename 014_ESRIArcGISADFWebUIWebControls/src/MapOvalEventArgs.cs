using System;
using System.Globalization;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Event data of an oval drawn on a map: the client sends "x:y:width:height" in map units; the center and size
    /// are kept in map units and also given in screen pixels through the map's current transformation.
    /// </summary>
    public class MapOvalEventArgs : OvalEventArgs
    {
        private ESRI.ArcGIS.ADF.Web.Geometry.Point m_mapCenter;
        private double m_mapWidth;
        private double m_mapHeight;

        public MapOvalEventArgs(Map sender, string toolName, string ovalString)
            : base(sender, toolName, "ignore")
        {
            string[] parts = ovalString.Split(':');
            if (parts.Length < 4)
                throw new ArgumentException(ResourceUtility.GetStringResource("VectorEventArgException"), "ovalString");
            m_mapCenter = new ESRI.ArcGIS.ADF.Web.Geometry.Point(
                double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture));
            m_mapCenter.SpatialReference = sender.SpatialReference;
            m_mapWidth = double.Parse(parts[2], CultureInfo.InvariantCulture);
            m_mapHeight = double.Parse(parts[3], CultureInfo.InvariantCulture);
            System.Drawing.Point screen = m_mapCenter.ToScreenPoint(sender.GetTransformationParams(ESRI.ArcGIS.ADF.Web.Geometry.TransformationDirection.ToScreen));
            m_pt = new ScreenPoint(screen.X, screen.Y);
            if (sender.Extent != null && sender.Extent.Width > 0)
            {
                double pixelsPerUnit = sender.Width.Value / sender.Extent.Width;
                m_width = (int)Math.Round(m_mapWidth * pixelsPerUnit);
                m_height = (int)Math.Round(m_mapHeight * pixelsPerUnit);
            }
            m_coords = ovalString;
        }

        /// <summary>
        /// Gets the center in map units.
        /// </summary>
        public ESRI.ArcGIS.ADF.Web.Geometry.Point MapCenterPoint
        {
            get { return m_mapCenter; }
        }

        /// <summary>
        /// Gets the width in map units.
        /// </summary>
        public double MapWidth
        {
            get { return m_mapWidth; }
        }

        /// <summary>
        /// Gets the height in map units.
        /// </summary>
        public double MapHeight
        {
            get { return m_mapHeight; }
        }
    }
}
