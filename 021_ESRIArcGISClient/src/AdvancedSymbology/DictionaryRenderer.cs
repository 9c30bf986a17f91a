using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.IO;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// A renderer that is described by a set of dictionary properties.
    /// </summary>
    public class DictionaryRenderer : IRenderer, INotifyPropertyChanged, IJsonSerializable
    {
        private readonly Dictionary<string, object> _properties; 

        internal DictionaryRenderer(IDictionary<string, object> properties)
        {
            // A copy, so later changes to the caller's dictionary do not affect this renderer.
            _properties = new Dictionary<string, object>(properties); // local copy
        }

        /// <summary>
        /// Gets or sets whether the dictionary renderer should create any labels that it may specify.
        /// </summary>
        public bool LabelsVisible
        {
            // Throws if "labelsVisible" is absent or not stored as a bool.
            get { return (bool)_properties["labelsVisible"]; }
            set
            {
                // Reading the current value first also means setting a key that is absent throws,
                // and an unchanged value raises no event.
                if (LabelsVisible == value) return;
                _properties["labelsVisible"] = value;
                FirePropertyChanged("LabelsVisible");
            }
        }

        /// <summary>
        /// Gets the graphic size scale factor that the dictionary request supports.
        /// </summary>
        public double SymbolScaleFactor
        {
            get { return Convert.ToDouble(_properties["symbolScaleFactor"]); }
        }

        /// <summary>
        /// Indicates the starting scale value of all dictionary affected labels. 
        /// </summary>
        /// <remarks>This corresponds to setting the MinScale property on the resulting TextSymbol</remarks>
        public double MinLabelScale
        {
            get { return Convert.ToDouble(_properties["minLabelScale"]); }
            set
            {
                if (MinLabelScale == value) return;
                _properties["minLabelScale"] = value;
                FirePropertyChanged("MinLabelScale");
            }
        }

        /// <summary>
        /// Indicates the ending scale value of all dictionary affected labels.
        /// </summary>
        /// <remarks>This corresponds to setting the MaxScale property on the resulting TextSymbol</remarks>
        public double MaxLabelScale
        {
            get { return Convert.ToDouble(_properties["maxLabelScale"]); }
            set
            {
                if (MaxLabelScale == value) return;
                _properties["maxLabelScale"] = value;
                FirePropertyChanged("MaxLabelScale");
            }
        }

        /// <summary>
        /// Gets the symbol used to render the graphic.
        /// </summary>
        /// <param name="graphic">the graphic to symbolize.</param>
        /// <returns>A symbol</returns>
        public Symbols.Symbol GetSymbol(Graphic graphic)
        {
            // The graphic is not used. Every call returns a new MultiLayerSymbol.
            return new MultiLayerSymbol();
        }

        /// <summary>
        /// Creates the json representation of the dictionary renderer.
        /// </summary>
        /// <returns>a json object.</returns>
        public string ToJson()
        {
            var sb = new StringBuilder();
            var textWriter = new StringWriter(sb);
            using (JsonWriter json = new JsonWriter(textWriter))
            {
                json.StartObject();
                // Writes every stored entry, including values changed through the setters.
                foreach (var item in _properties)
                {
                    json.WriteProperty(item.Key, item.Value);
                }
                json.EndObject();
            }
            return sb.ToString(); 
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void FirePropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
