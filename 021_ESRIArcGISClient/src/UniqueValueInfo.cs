/*
 * Holds one entry of a unique value renderer. Setting Value raises a change notification, and
 * ToJson builds the entry's JSON object through a JsonWriter over a StringBuilder.
 */
using System.Globalization;
using System.IO;
using System.Text;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// One value of a unique value renderer and the symbol drawn for it.
    /// </summary>
    public class UniqueValueInfo : RendererInfo, IJsonSerializable
    {
        private object value;

        public UniqueValueInfo() { }

        /// <summary>
        /// Gets or sets the attribute value this entry matches.
        /// </summary>
        public object Value
        {
            get { return value; }
            set
            {
                // Equals handles nulls, so assigning the same value, or null twice, raises no
                // PropertyChanged.
                if (!Equals(this.value, value))
                {
                    this.value = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// {"value":..,"label":..,"description":..,"symbol":..}
        /// </summary>
        public string ToJson()
        {
            var sb = new StringBuilder();
            using (var writer = new JsonWriter(new StringWriter(sb)))
            {
                writer.StartObject();
                // The value is always written as invariant-culture text, so 2.5 becomes 2.5 in any
                // locale and a null value becomes an empty string.
                writer.WriteProperty("value", string.Format(CultureInfo.InvariantCulture, "{0}", Value));
                writer.AppendProperty("label", Label, true);
                writer.AppendProperty("description", Description, true);
                string json = JsonSerializableExtensions.SerializeToJson(Symbol, false);
                // The symbol property is written only when the symbol serializes to non-empty
                // JSON.
                if (!string.IsNullOrEmpty(json))
                {
                    writer.StartAppendProperty("symbol");
                    writer.WriteJsonValue(json);
                }
                writer.EndObject();
            }
            return sb.ToString();
        }
    }
}
