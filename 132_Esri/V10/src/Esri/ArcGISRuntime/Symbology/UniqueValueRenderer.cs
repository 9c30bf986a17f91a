namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A renderer that gives a symbol per value of a field (or of up to three fields) ("type": "uniqueValue" in its JSON). Written from its callers.
    /// </summary>
    public class UniqueValueRenderer : Renderer
    {
        public UniqueValueRenderer()
            : base("{\"type\":\"uniqueValue\"}")
        {
        }

        internal UniqueValueRenderer(string json)
            : base(json)
        {
        }

        /// <summary>Gets the symbol of features whose value has no entry.</summary>
        public Symbol DefaultSymbol
        {
            get { return GetJsonSymbol("defaultSymbol"); }
        }

        /// <summary>Gets the label a legend shows for the default symbol.</summary>
        public string DefaultLabel
        {
            get { return GetJsonValue("defaultLabel") as string; }
        }

        /// <summary>
        /// Gets the entries ("uniqueValueInfos": value, label, description, symbol), read from the
        /// JSON.
        /// </summary>
        public UniqueValueInfoCollection Infos
        {
            get
            {
                var infos = new UniqueValueInfoCollection();
                var list = GetJsonValue("uniqueValueInfos") as System.Collections.IEnumerable;
                if (list == null)
                    return infos;
                foreach (var item in list)
                {
                    var entry = item as System.Collections.Generic.IDictionary<string, object>;
                    if (entry == null)
                        continue;
                    object value;
                    entry.TryGetValue("value", out value);
                    object symbol;
                    entry.TryGetValue("symbol", out symbol);
                    var info = new UniqueValueInfo(value, Symbol.FromDictionary(symbol as System.Collections.Generic.IDictionary<string, object>));
                    object text;
                    if (entry.TryGetValue("label", out text))
                        info.Label = text as string;
                    if (entry.TryGetValue("description", out text))
                        info.Description = text as string;
                    infos.Add(info);
                }
                return infos;
            }
        }
    }
}
