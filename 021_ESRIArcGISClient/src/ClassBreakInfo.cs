/*
 * Holds one class of a class-breaks renderer: a numeric range plus the label, description and
 * symbol inherited from RendererInfo, and writes it as a JSON object. The range setters raise
 * PropertyChanged through the base class only when the stored value differs, and
 * RendererInfoCollection turns those events into legend-change notifications. ClassBreaksRenderer
 * calls ToJson on each entry to build its classBreakInfos array.
 */
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using System.IO;
using System.Text;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// ClassBreakInfo defines a range of values and their associated Symbol object.
    /// </summary>
    public class ClassBreakInfo : RendererInfo, IJsonSerializable
    {
        private double _minimumValue;
        private double _maximumValue;

        /// <summary>
        /// Minimum value of the range
        /// </summary>
        public double MinimumValue
        {
            get { return _minimumValue; }
            set
            {
                if (_minimumValue != value)
                {
                    _minimumValue = value;
                    OnPropertyChanged("MinimumValue");
                }
            }
        }


        /// <summary>
        /// Maximum value of the range
        /// </summary>
        public double MaximumValue
        {
            get { return _maximumValue; }
            set
            {
                if (_maximumValue != value)
                {
                    _maximumValue = value;
                    OnPropertyChanged("MaximumValue");
                }
            }
        }

        /// <summary>
        /// Serializes the ClassBreakInfo instance to a JSON string.
        /// </summary>
        /// <returns>A JSON representation of the ClassBreakInfo.</returns>
        public string ToJson()
        {
            return ToJsonInternal(false);
        }

        /// <summary>
        /// Builds the object into a StringBuilder through a JsonWriter. The nativeDisplay flag is
        /// only forwarded to symbol serialization, and ToJson always passes false.
        /// </summary>
        private string ToJsonInternal(bool nativeDisplay)
        {
            StringBuilder sb = new StringBuilder();
            using (JsonWriter writer = new JsonWriter(new StringWriter(sb)))
            {
                writer.StartObject();
                // classMaxValue is the first member, so it uses WriteProperty; every later member
                // is added with AppendProperty.
                writer.WriteProperty("classMaxValue", MaximumValue);
                writer.AppendProperty("classMinValue", MinimumValue, true);
                writer.AppendProperty("label", Label, true);
                writer.AppendProperty("description", Description, true);
                if (Symbol != null)
                {
                    string json = JsonSerializableExtensions.SerializeToJson(Symbol, nativeDisplay);
                    // If the symbol serializes to an empty string, the symbol key is left out and
                    // a message is logged. The object is still closed and returned.
                    if (!string.IsNullOrEmpty(json))
                    {
                        writer.StartAppendProperty("symbol");
                        writer.WriteJsonValue(json);
                    }
                    else
                    {
                        Log.Write(Properties.Resources.NativeDisplay_JsonSerializationOfSymbolNotSupported);
                    }
                }
                writer.EndObject();
            }
            return sb.ToString();
        }
    }
}
