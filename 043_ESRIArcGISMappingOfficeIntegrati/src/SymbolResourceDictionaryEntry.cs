// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A symbol category: its id and the path of its symbol set ("Symbols/&lt;id&gt;.json.txt").
    /// </summary>
    public class SymbolResourceDictionaryEntry
    {
        public string ID { get; set; }

        public string Path { get; set; }
    }
}
