/*
 * Data contracts exchanged with scripts about Excel tables: field descriptions with formatting,
 * query requests and responses, and table field and metadata responses. Most classes are marked
 * for DataContract serialization, while QueryLayerResponse writes its own JSON through JsonWriter,
 * emitting a status and, when present, an array of features each holding an attributes object and
 * optional geometry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Utilities;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting
{
    [DataContract]
    public class FieldInfo
    {
        /// <summary>
        /// Instances created with new start editable; format stays null unless assigned.
        /// </summary>
        public FieldInfo()
        {
            editable = true;
        }

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public string alias { get; set; }

        /// <summary>
        /// Exposes FieldType by enum name; a value Enum.TryParse rejects leaves FieldType
        /// unchanged. Parsing is case-sensitive and also accepts numeric strings.
        /// </summary>
        [DataMember]
        public string type 
        {
            get 
            {
                return Enum.GetName(typeof(FieldType), FieldType);
            }
            set
            {
                FieldType f;
                if (Enum.TryParse<FieldType>(value, out f))
                    FieldType = f;
            }
        }

        [DataMember]
        public bool editable { get; set; }

        /// <summary>
        /// Not a data member; it is carried through the type property instead.
        /// </summary>
        public FieldType FieldType { get; set; }
        
        [DataMember]
        public FieldFormatting format { get; set; }
    }

    [DataContract]
    public class FieldFormatting
    {
        public FieldFormatting() { }

        [DataMember]
        public int places { get; set; }

        [DataMember]
        public bool digitSeparator { get; set; }

        [DataMember]
        public string dateFormat { get; set; }

        [DataMember]
        public string pattern { get; set; }

        [DataMember]
        public string symbol { get; set; }

        [DataMember]
        public string type { get; set; }

        [DataMember]
        public string custom { get; set; }
    }

    public class PromptForCellRangeResponse
    {
        public string status { get; set; }

        public string range { get; set; }
    }

    [DataContract]
    public class QueryLayerRequest
    {
        public QueryLayerRequest()
        {
            outFields = new List<string>();
        }

        [DataMember]
        public string tableId { get; set; }

        [DataMember]
        public List<string> outFields { get; set; }

        [DataMember]
        public int limit { get; set; }
    }

    public class QueryLayerResponse
    {
        public QueryLayerResponse(List<ScriptFeature> features, string status)
        {
            Features = features;
            Status = status;
        }

        public string Status { get; set; }

        public List<ScriptFeature> Features { get; private set; }

        /// <summary>
        /// The features property is omitted entirely when Features is null, while an empty list
        /// writes an empty array.
        /// </summary>
        internal string ToJson()
        {
            var builder = new StringBuilder();
            using (var stringWriter = new StringWriter(builder))
            using (var writer = new JsonWriter(stringWriter, false, 0, true, false, 2))
            {
                writer.StartObject();
                writer.WriteProperty("status", Status);
                if (Features != null)
                {
                    writer.StartAppendProperty("features");
                    writer.StartArray();
                    WriteFeatures(writer);
                    writer.EndArray();
                }
                writer.EndObjectIndented();
            }
            return builder.ToString();
        }

        /// <summary>
        /// isFirst is cleared only after a feature is written, so skipped null entries never change
        /// which call opens the next object.
        /// </summary>
        private void WriteFeatures(JsonWriter writer)
        {
            bool isFirst = true;
            foreach (ScriptFeature feature in Features)
            {
                if (feature == null)
                    continue;

                if (isFirst)
                    writer.StartObject();
                else
                    writer.StartAppendObjectIndented();

                WriteAttributes(writer, feature);

                // geometryJSON is written raw to the underlying TextWriter with no escaping, so it
                // must already be valid JSON; the leading comma separates it from the attributes
                // property.
                if (!string.IsNullOrWhiteSpace(feature.geometryJSON))
                    writer.TextWriter.Write(",\"geometry\":{0}", feature.geometryJSON);

                writer.EndObject();
                isFirst = false;
            }
        }

        /// <summary>
        /// feature.attributes must not be null; the first pair uses WriteProperty and later ones
        /// AppendProperty, and a feature with no attributes gets an empty object.
        /// </summary>
        private void WriteAttributes(JsonWriter writer, ScriptFeature feature)
        {
            writer.StartProperty("attributes");
            writer.StartObject();
            bool isFirst = true;
            foreach (KeyValuePair<string, object> attribute in feature.attributes)
            {
                if (isFirst)
                    writer.WriteProperty(attribute.Key, attribute.Value);
                else
                    writer.AppendProperty(attribute.Key, attribute.Value);
                isFirst = false;
            }
            writer.EndObject();
        }
    }

    [DataContract]
    public class TableFieldsResponse
    {
        public TableFieldsResponse()
        {
            fields = new List<FieldInfo>();
        }

        [DataMember]
        public string status { get; set; }

        /// <summary>
        /// The setter is private, so callers fill the list the constructor creates rather than
        /// replacing it.
        /// </summary>
        [DataMember]
        public List<FieldInfo> fields { get; private set; }

        [DataMember]
        public string error { get; set; }
    }

    [DataContract]
    public class TableMetadataResponse
    {
        public TableMetadataResponse()
        {
            fields = new List<FieldInfo>();
            // Explicitly set to Table, which is also the enum's default value.
            excelType = ExcelType.Table;
        }

        [DataMember]
        public string status { get; set; }

        [DataMember]
        public string id { get; set; }

        [DataMember]
        public string label { get; set; }

        [DataMember]
        public string idField { get; set; }

        [DataMember]
        public bool firstRowCouldContainHeaders { get; set; }

        [DataMember]
        public ExcelType excelType { get; set; }

        [DataMember]
        public string esriSheetId { get; set; }

        [DataMember]
        public string excelName { get; set; }

        [DataMember]
        public List<FieldInfo> fields { get; private set; }
    }
}
