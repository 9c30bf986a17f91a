/*
 * Pairs a field name with an alias string, both plain properties.
 */
#pragma warning disable 1591
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public class EmfCustomLocationSupportedField
    {
        public string name { get; set; }
        public string alias { get; set; }
    }
}
