// Written from its callers.
namespace ESRI.ArcGIS.Mapping.PlaceNameLookup
{
    /// <summary>A field of the layer a place-name lookup matches rows against: its name and type.</summary>
    public class PlaceNameLookupField
    {
        public string Name { get; set; }

        public ESRI.ArcGIS.Client.Field.FieldType Type { get; set; }
    }
}
