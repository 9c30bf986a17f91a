namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Specifies the various types of coordinate formats.
    /// </summary>
    internal enum ConversionScheme
    {
        /// <summary>
        /// Military Grid Reference System (MGRS)
        /// </summary>
        MGRS,
        /// <summary>
        /// Decimal Degrees
        /// </summary>
        DD,
        /// <summary>
        /// Degree Decimal Minutes
        /// </summary>
        DDM,
        /// <summary>
        /// Degree Minutes Seconds
        /// </summary>
        DMS,
        /// <summary>
        /// Global Area Reference System (GARS)
        /// </summary>
        GARS,
        /// <summary>
        /// World Geographic Reference System (GEOREF)
        /// </summary>
        GEOREF,
        /// <summary>
        /// United_States National Grid (USNG)
        /// </summary>
        USNG,
        /// <summary>
        /// Universal Transverse Mercator (UTM)
        /// </summary>
        UTM,
    }
}
