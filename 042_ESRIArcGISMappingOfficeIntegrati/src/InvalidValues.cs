// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>Tests for values a cell or address cannot be read from.</summary>
    public static class InvalidValues
    {
        /// <summary>Whether the text is missing, empty or only blanks.</summary>
        public static bool IsStringNullOrEmpty(string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }
}
