namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// The spatial references the 10.2 line names. Written from its callers.
    /// </summary>
    public static class SpatialReferences
    {
        private static readonly SpatialReference s_wgs84 = SpatialReference.Create(4326);
        private static readonly SpatialReference s_webMercator = SpatialReference.Create(3857);

        public static SpatialReference Wgs84
        {
            get { return s_wgs84; }
        }

        public static SpatialReference WebMercator
        {
            get { return s_webMercator; }
        }
    }
}
