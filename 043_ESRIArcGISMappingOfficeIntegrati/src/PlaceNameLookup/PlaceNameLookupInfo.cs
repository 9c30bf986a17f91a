// Written from its callers.
namespace ESRI.ArcGIS.Mapping.PlaceNameLookup
{
    /// <summary>
    /// Rows located by looking names up in a set of standard places (Source, e.g. "USStates").
    /// </summary>
    public class PlaceNameLookupInfo : LocationProviderInfo
    {
        public string Source { get; set; }

        /// <summary>The fields of the lookup layer the rows are matched on.</summary>
        public System.Collections.Generic.List<PlaceNameLookupField> Fields { get; set; } = new System.Collections.Generic.List<PlaceNameLookupField>();

        protected override void WriteAttributes(System.Xml.XmlWriter writer)
        {
            if (!string.IsNullOrEmpty(Source))
                writer.WriteAttributeString("Source", Source);
        }
    }
}
