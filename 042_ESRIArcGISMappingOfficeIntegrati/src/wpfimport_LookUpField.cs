namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// This class defines which column in the geojoin excel data section represents a coordinate during layer import
    /// </summary>
    public class wpfimport_LookUpField
    {
        /// <summary>
        /// Column name in excel (not user friendly name)
        /// </summary>
        public string lookupField { get; set; }

        /// <summary>
        /// The column Id (place holder data)
        /// </summary>
        public string outField { get; set; }

    }
}
