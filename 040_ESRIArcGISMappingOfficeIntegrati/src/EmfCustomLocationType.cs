/*
 * A behaviorless property bag for one custom location type; its lowercase member names match keys
 * such as lookupFields in the stored custom location JSON.
 */
#pragma warning disable 1591
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public class EmfCustomLocationType
    {
        public string type { get; set; }
        public string geometryType { get; set; }
        public string layerUrl { get; set; }
        public bool unicode { get; set; }
        public string outfields { get; set; }
        public string label { get; set; }
        public EmfCustomLocationLookupField[] lookupFields { get; set; }
        public EmfCustomLocationSupportedField[] supportedFields { get; set; }
    }
}
