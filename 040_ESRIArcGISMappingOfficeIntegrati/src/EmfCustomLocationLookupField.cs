/*
 * Carries one lookup field name in a lowercase lookupField property.
 */
#pragma warning disable 1591
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public class EmfCustomLocationLookupField
    {
        public string lookupField { get; set; }
    }
}
