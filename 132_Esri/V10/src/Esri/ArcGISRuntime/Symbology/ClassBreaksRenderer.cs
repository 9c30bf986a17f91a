namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A renderer that gives a symbol per range of a numeric field ("type": "classBreaks" in its JSON). Written from its callers.
    /// </summary>
    public class ClassBreaksRenderer : Renderer
    {
        public ClassBreaksRenderer()
            : base("{\"type\":\"classBreaks\"}")
        {
        }

        internal ClassBreaksRenderer(string json)
            : base(json)
        {
        }

        /// <summary>Gets the symbol of features outside every break.</summary>
        /// <summary>
        /// Gets the name of the field whose value picks the class break.
        /// </summary>
        public string Field
        {
            get { return GetJsonValue("field") as string; }
        }

        public Symbol DefaultSymbol
        {
            get { return GetJsonSymbol("defaultSymbol"); }
        }

        /// <summary>
        /// Gets the breaks ("classBreakInfos": classMinValue, classMaxValue, label, description,
        /// symbol), read from the JSON; a break without a minimum starts at the previous maximum
        /// (the first at "minValue").
        /// </summary>
        public ClassBreakInfoCollection Infos
        {
            get
            {
                var infos = new ClassBreakInfoCollection();
                var list = GetJsonValue("classBreakInfos") as System.Collections.IEnumerable;
                if (list == null)
                    return infos;
                object minValue = GetJsonValue("minValue");
                double previous = minValue != null ? System.Convert.ToDouble(minValue, System.Globalization.CultureInfo.InvariantCulture) : double.NaN;
                foreach (var item in list)
                {
                    var entry = item as System.Collections.Generic.IDictionary<string, object>;
                    if (entry == null)
                        continue;
                    object value;
                    double maximum = entry.TryGetValue("classMaxValue", out value) && value != null ? System.Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture) : double.NaN;
                    double minimum = entry.TryGetValue("classMinValue", out value) && value != null ? System.Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture) : previous;
                    object symbol;
                    entry.TryGetValue("symbol", out symbol);
                    var info = new ClassBreakInfo(maximum, Symbol.FromDictionary(symbol as System.Collections.Generic.IDictionary<string, object>));
                    if (!double.IsNaN(minimum))
                        info.Minimum = minimum;
                    object text;
                    if (entry.TryGetValue("label", out text))
                        info.Label = text as string;
                    if (entry.TryGetValue("description", out text))
                        info.Description = text as string;
                    infos.Add(info);
                    previous = maximum;
                }
                return infos;
            }
        }
    }
}
