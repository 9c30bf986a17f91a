namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Describe a state for tracking coordinate system
    /// </summary>
    public enum CoordinateDisplayFormat
    {
        /// <summary>
        /// Default format
        /// </summary>
        DefaultFormat,
        /// <summary>
        /// WGS 84 Decimal Degress
        /// </summary>
        WGS84DD,
        /// <summary>
        /// WGS 84 Degrees Decimal Minutes
        /// </summary>
        WGS84DMM,
        /// <summary>
        /// WGS 84 Degrees Minutes Seconds
        /// </summary>
        WGS84DMS,
        /// <summary>
        /// Decimal Degrees
        /// </summary>
        DD,
        /// <summary>
        /// Degreed Decimal Minutes
        /// </summary>
        DMM,
        /// <summary>
        /// Degrees Minutes Seconds
        /// </summary>
        DMS,
        /// <summary>
        /// UTM
        /// </summary>
        UTM,
        /// <summary>
        /// MGRS
        /// </summary>
        MGRS,
        /// <summary>
        /// USNG
        /// </summary>
        USNG,
    }
}
