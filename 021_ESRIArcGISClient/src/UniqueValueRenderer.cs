/*
 * Picks a graphic's symbol by one attribute and writes the renderer as REST JSON. GetSymbol
 * compares the attribute and each entry's Value as invariant-culture text, and falls back to
 * DefaultSymbol when nothing matches. ToJson embeds each entry's own ToJson output in the
 * uniqueValueInfos array.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Symbolizes each graphic by the value of one attribute: the symbol of the first entry whose
    /// value matches (compared as invariant text), else the default symbol.
    /// </summary>
    public sealed class UniqueValueRenderer : DependencyObject, IRenderer, INotifyPropertyChanged, IJsonSerializable
    {
        private string fieldName;
        private Symbol defaultSymbol;
        private string defaultLabel;

        public UniqueValueRenderer()
        {
            Infos = new ObservableCollection<UniqueValueInfo>();
        }

        /// <summary>Gets or sets the attribute whose value selects the symbol.</summary>
        public string Field
        {
            get { return fieldName; }
            // Each setter raises PropertyChanged on every assignment, even when the value is
            // unchanged.
            set { fieldName = value; OnPropertyChanged("Field"); }
        }

        /// <summary>Gets or sets the symbol of values no entry matches.</summary>
        public Symbol DefaultSymbol
        {
            get { return defaultSymbol; }
            set { defaultSymbol = value; OnPropertyChanged("DefaultSymbol"); }
        }

        /// <summary>Gets or sets the legend label of the default symbol.</summary>
        public string DefaultLabel
        {
            get { return defaultLabel; }
            set { defaultLabel = value; OnPropertyChanged("DefaultLabel"); }
        }

        /// <summary>Gets the entries.</summary>
        public ObservableCollection<UniqueValueInfo> Infos { get; private set; }

        public Symbol GetSymbol(Graphic graphic)
        {
            // A null graphic, an unset Field, or a graphic without that attribute skips matching
            // and gets DefaultSymbol.
            if (graphic != null && fieldName != null && graphic.Attributes.ContainsKey(fieldName))
            {
                string value = string.Format(CultureInfo.InvariantCulture, "{0}", graphic.Attributes[fieldName]);
                // Matching uses text, not object equality. An attribute of int 5 and an entry
                // Value of string "5" both format to "5" and match. A double 1.0 formats to "1",
                // so it also matches an entry of "1".
                var info = Infos.FirstOrDefault(i => i != null && string.Format(CultureInfo.InvariantCulture, "{0}", i.Value) == value);
                // FirstOrDefault makes the earliest matching entry win when two entries share a
                // value. A null Symbol on that entry is returned as is, not replaced by the
                // default.
                if (info != null) return info.Symbol;
            }
            return DefaultSymbol;
        }

        public string ToJson()
        {
            var sb = new StringBuilder();
            using (var writer = new JsonWriter(new StringWriter(sb)))
            {
                writer.StartObject();
                writer.WriteProperty("type", "uniqueValue");
                writer.AppendProperty("field1", Field, true);
                // The defaultSymbol property is omitted when the default symbol serializes to null
                // or empty JSON.
                string json = JsonSerializableExtensions.SerializeToJson(DefaultSymbol, false);
                if (!string.IsNullOrEmpty(json))
                {
                    writer.StartAppendProperty("defaultSymbol");
                    writer.WriteJsonValue(json);
                }
                writer.AppendProperty("defaultLabel", DefaultLabel, true);
                writer.StartAppendProperty("uniqueValueInfos");
                writer.WriteJsonArrayValue(Infos.Select(i => i.ToJson()));
                writer.EndObject();
            }
            return sb.ToString();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string name)
        {
            // The handler is copied to a local, so a subscriber removed between the null check and
            // the call cannot cause a null invocation.
            var h = PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(name));
        }
    }
}
