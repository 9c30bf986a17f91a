namespace ESRI.ReviewerServer.Browser.Server.JsonNetObjects
{
    /// <summary>
    /// Represents a Polyline geometry to be written to a JsonFeatureSet
    /// </summary>
    public class JsonPolyline : IJsonGeometry
    {
        /// <summary>
        /// Holds the path arrays as read from the shape's JSON.
        /// </summary>
        public object[] paths;
        public SpatialReference spatialReference;
    }
}
