using System;
using System.Globalization;
using System.IO;

namespace ESRI.ArcGIS.Client.Printing.Utils.Json
{
    /// <summary>
    /// A JSON string, number or boolean.
    /// </summary>
    internal class JsonPrimitive : JsonValue
    {
        private readonly object value;
        private readonly JsonType jsonType;

        public JsonPrimitive(string value)
        {
            // Null strings are rejected, so a primitive never holds null.
            if (value == null)
                throw new ArgumentNullException("value");
            this.value = value;
            jsonType = JsonType.String;
        }

        public JsonPrimitive(bool value)
        {
            this.value = value;
            jsonType = JsonType.Boolean;
        }

        /// <summary>
        /// The numeric constructors tag the value as Number and keep its boxed type, which Save
        /// relies on.
        /// </summary>
        public JsonPrimitive(int value) : this((object)value) { }
        public JsonPrimitive(long value) : this((object)value) { }
        public JsonPrimitive(double value) : this((object)value) { }
        public JsonPrimitive(float value) : this((object)value) { }
        public JsonPrimitive(decimal value) : this((object)value) { }

        private JsonPrimitive(object number)
        {
            value = number;
            jsonType = JsonType.Number;
        }

        /// <summary>Gets the .NET value held (string, bool or a number).</summary>
        public object Value
        {
            get { return value; }
        }

        public override JsonType JsonType
        {
            get { return jsonType; }
        }

        /// <summary>
        /// Numbers are written in invariant culture with round-trip precision; JSON has no NaN or
        /// infinity, so those are written as null.
        /// </summary>
        public override void Save(TextWriter writer)
        {
            switch (jsonType)
            {
                case JsonType.String:
                    WriteString(writer, (string)value);
                    break;
                case JsonType.Boolean:
                    // Lowercase literals are required; bool.ToString would give "True".
                    writer.Write((bool)value ? "true" : "false");
                    break;
                default:
                    if (value is double || value is float)
                    {
                        // A float is widened to double first, so 0.1f writes
                        // "0.10000000149011612".
                        double d = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                        writer.Write(double.IsNaN(d) || double.IsInfinity(d) ? "null" : d.ToString("R", CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        // Int, long and decimal are written in invariant culture, so 1.5m gives
                        // "1.5" and never "1,5".
                        writer.Write(Convert.ToString(value, CultureInfo.InvariantCulture));
                    }
                    break;
            }
        }
    }
}
