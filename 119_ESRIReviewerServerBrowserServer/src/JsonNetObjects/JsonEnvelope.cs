namespace ESRI.ReviewerServer.Browser.Server.JsonNetObjects
{
    /// <summary>
    /// Represents a Envelope geometry to be written to a JsonFeatureSet
    /// </summary>
    public class JsonEnvelope : IJsonGeometry
    {
        /// <summary>
        /// Envelope bounds, in the units of spatialReference.
        /// </summary>
        public double xmin;
        public double ymin;
        public double xmax;
        public double ymax;
        public SpatialReference spatialReference;
    }
}
