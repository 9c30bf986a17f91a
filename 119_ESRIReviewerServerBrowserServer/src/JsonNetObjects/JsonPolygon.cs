namespace ESRI.ReviewerServer.Browser.Server.JsonNetObjects
{
    /// <summary>
    /// Represents a Polygon geometry to be written to a JsonFeatureSet
    /// </summary>
    public class JsonPolygon : IJsonGeometry
    {
        /// <summary>
        /// Holds the ring arrays as read from the shape's JSON.
        /// </summary>
        public object[] rings;
        public SpatialReference spatialReference;
    }
}
