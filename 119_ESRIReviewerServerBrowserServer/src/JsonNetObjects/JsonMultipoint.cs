namespace ESRI.ReviewerServer.Browser.Server.JsonNetObjects
{
    /// <summary>
    /// Represents a Multipoint geometry to be written to a JsonFeatureSet
    /// </summary>
    public class JsonMultipoint : IJsonGeometry
    {
        /// <summary>
        /// Holds the point arrays as read from the shape's JSON.
        /// </summary>
        public object[] points;
        public SpatialReference spatialReference;
    }
}
