namespace ESRI.ArcGIS.Client
{
    /// <summary>
    ///  Options for providing different unit types that can be measured
    /// </summary>
    [System.Obsolete("Please use ScaleLineUnit in the ESRI.ArcGIS.Client.Toolkit namespace.")]
    public enum ScaleBarUnit
    {
        /// <summary>
        /// Undefined
        /// </summary>
        Undefined= -1,
        /// <summary>
        /// Decimal degrees
        /// </summary>
        DecimalDegrees = 0,
        /// <summary>
        /// Inches
        /// </summary>
        Inches = 254,
        /// <summary>
        /// Feet
        /// </summary>
        Feet = 3048,
        /// <summary>
        /// Yards
        /// </summary>
        Yards = 9144,
        /// <summary>
        /// Miles
        /// </summary>
        Miles = 16093440,
        /// <summary>
        /// Nautical miles
        /// </summary>
        NauticalMiles = 18520000,
        /// <summary>
        /// Millimeters
        /// </summary>
        Millimeters = 10,
        /// <summary>
        /// Centimeters
        /// </summary>
        Centimeters = 100,
        /// <summary>
        /// Decimeters
        /// </summary>
        Decimeters = 1000,
        /// <summary>
        /// Meters
        /// </summary>
        Meters = 10000,
        /// <summary>
        /// Kilometers
        /// </summary>
        Kilometers = 10000000
    }
}
