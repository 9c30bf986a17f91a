namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Defines standard units used in geometry operations
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32", Justification = "Compatibility with 3rd part code.")]
    public enum esriUnits
    {
        /// <summary>
        /// Unknown units. The default.
        /// </summary>
        esriUnknownUnits,
        /// <summary>
        /// Inches
        /// </summary>
        esriInches,
        /// <summary>
        /// Points
        /// </summary>
        esriPoints,
        /// <summary>
        /// Feet
        /// </summary>
        esriFeet,
        /// <summary>
        /// Yards
        /// </summary>
        esriYards,
        /// <summary>
        /// Miles
        /// </summary>
        esriMiles,
        /// <summary>
        /// Nautical miles
        /// </summary>
        esriNauticalMiles,
        /// <summary>
        /// Millimeters
        /// </summary>
        esriMillimeters,
        /// <summary>
        /// Centimeters
        /// </summary>
        esriCentimeters,
        /// <summary>
        /// Meters
        /// </summary>
        esriMeters,
        /// <summary>
        /// Kilometers
        /// </summary>
        esriKilometers,
        /// <summary>
        /// Decimial degrees
        /// </summary>
        esriDecimalDegrees,
        /// <summary>
        /// Decimeters
        /// </summary>
        esriDecimeters
    }
}
