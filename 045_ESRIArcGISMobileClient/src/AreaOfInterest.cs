namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Represents an area of interest for synchronizing with mobile cache maps
    /// </summary>
    public struct AreaOfInterest
    {
        /// <summary>
        /// Returns the name of the area of interest
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Returns the map area extent of the area of interest
        /// </summary>
        public ESRI.ArcGIS.Mobile.Geometries.Envelope Extent { get; set; }
    }
}
