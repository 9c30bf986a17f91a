using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Represents the parameters used to generate a unique value renderer.
    /// </summary>
    public sealed class UniqueValueDefinition : ClassificationDefinition
    {
        /// <summary>
        /// The Fields of the field name(s) used to generate the unique value renderer. This property is required.
        /// </summary>
        public IList<string> Fields { get; set; }

        /// <summary>
        /// This is the default used when several field values are joined for display.
        /// </summary>
        private string _fieldDelimiter = ",";

        /// <summary>
        /// Character that separates the field values for display purpose. The required parameter is only used when supplied with more than one fields in the field property.
        /// If not specified, the default "," is used.
        /// </summary>
        public string FieldDelimiter
        {
            get
            {
                return _fieldDelimiter;
            }
            set
            {
                // The current value is never null or empty, so an equal value passes here without
                // the emptiness check.
                if (_fieldDelimiter == value)
                {
                    return;
                }

                // Null or empty is rejected, so the delimiter is always a non-empty string and
                // ToJson always writes it.
                if (String.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException("FieldDelimiter", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
                }

                _fieldDelimiter = value;
            }
        }

        /// <summary>
        /// Constructor that initializes the classification type.
        /// </summary>
        public UniqueValueDefinition() : base()
        {
            // Fields starts as an empty list rather than null.
            Fields = new List<string>();
        }

        /// <summary>
        /// Create a Json from this object's state.
        /// </summary>
        /// <returns>Json string representing this object's state.</returns>
        internal override string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);

            using (JsonWriter jsonWriter = new JsonWriter(sw))
            {
                jsonWriter.StartObject();
                jsonWriter.WriteProperty("type", "uniqueValueDef");

                jsonWriter.AppendProperty("uniqueValueFields", Fields, true);

                jsonWriter.AppendProperty("fieldDelimiter", FieldDelimiter, true);

                // The baseSymbol property is left out when there is no symbol or when it
                // serializes to an empty string.
                if (BaseSymbol != null)
                {
                    string baseSymbolJson = BaseSymbol.ToJson();
                    if (!string.IsNullOrEmpty(baseSymbolJson))
                    {
                        // The symbol JSON is embedded as a raw value, not as a quoted string.
                        jsonWriter.StartAppendProperty("baseSymbol");
                        jsonWriter.WriteJsonValue(baseSymbolJson);
                    }
                }

                // The colorRamp property is left out when the ramps produce no JSON.
                string colorRampJson = ColorRampsToJson();

                if (!string.IsNullOrEmpty(colorRampJson))
                {
                    jsonWriter.StartAppendProperty("colorRamp");
                    jsonWriter.WriteJsonValue(colorRampJson);
                }

                jsonWriter.EndObject();
            }

            return sb.ToString();
        }
    }
}
