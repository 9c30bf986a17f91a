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
        /// <summary>
        /// Gets the names of the fields (field1, field2, field3) whose values pick the symbol; names
        /// added or removed are written back to the renderer.
        /// </summary>
        public System.Collections.Generic.IList<string> Fields
        {
            get
            {
                var fields = new System.Collections.ObjectModel.ObservableCollection<string>();
                foreach (var key in FieldKeys)
                {
                    var name = GetJsonValue(key) as string;
                    if (!string.IsNullOrEmpty(name))
                        fields.Add(name);
                }
                fields.CollectionChanged += (s, e) =>
                {
                    for (int i = 0; i < FieldKeys.Length; i++)
                        SetJsonValue(FieldKeys[i], i < fields.Count ? fields[i] : null);
                };
                return fields;
            }
        }

        private static readonly string[] FieldKeys = { "field1", "field2", "field3" };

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
                {
                    infos.CollectionChanged += (s, e) => SetJsonValue("uniqueValueInfos", InfosToJson(infos));
                    return infos;
                }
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
                infos.CollectionChanged += (s, e) => SetJsonValue("uniqueValueInfos", InfosToJson(infos));
                return infos;
            }
        }

        private static System.Collections.Generic.List<object> InfosToJson(UniqueValueInfoCollection infos)
        {
            var list = new System.Collections.Generic.List<object>();
            foreach (var info in infos)
            {
                if (info == null)
                    continue;
                var entry = new System.Collections.Generic.Dictionary<string, object>();
                entry["value"] = info.Values != null && info.Values.Count > 0 && info.Values[0] != null ? info.Values[0].ToString() : null;
                if (info.Label != null)
                    entry["label"] = info.Label;
                if (info.Description != null)
                    entry["description"] = info.Description;
                if (info.Symbol != null)
                    entry["symbol"] = new Esri.ArcGISRuntime.Internal.JsonDictionary(info.Symbol.ToJson());
                list.Add(entry);
            }
            return list;
        }
    }
}
