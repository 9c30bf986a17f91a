namespace ESRI.ReviewerServer.Browser.Server.JsonNetObjects
{
    /// <summary>
    /// Represents a Point geometry to be written to a JsonFeatureSet
    /// </summary>
    public class JsonPoint : IJsonGeometry
    {
        /// <summary>
        /// Holds the point's coordinates together with its spatial reference.
        /// </summary>
        public double x;
        public double y;
        public SpatialReference spatialReference;
    }
}
