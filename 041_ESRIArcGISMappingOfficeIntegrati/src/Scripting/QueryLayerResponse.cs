/*
 * Serializes a status and a list of script features to compact JSON by hand with JsonWriter.
 * ToJson writes the status and, only when Features is set, a features array filled by
 * WriteFeatures, which writes each non-null feature's attributes through WriteAttributes and then
 * its geometry text. Flags for the first item choose between the Start and Append writer calls for
 * each object or property.
 */
using System.Collections.Generic;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Utilities;
using System.IO;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting
{
    public class QueryLayerResponse
    {
        public QueryLayerResponse(List<ScriptFeature> features, string status)
               : base()
        {
            this.Features = features;
            this.Status = status;
        }

        public string Status
        {
            get;
            set;
        }

        public List<ScriptFeature> Features
        {
            get;
            private set;
        }

        internal string ToJson()
        {
            var stringBuilder = new System.Text.StringBuilder();
            using (var stringWriter = new StringWriter(stringBuilder))
            {
                const bool emitTypeInformation = false;
                const bool compact = true;
                const int mode = 2;

                using (var writer = new JsonWriter(stringWriter, emitTypeInformation, 0, compact, false, mode))
                {
                    writer.StartObject();
                    writer.WriteProperty("status", this.Status);
                    // A null Features leaves out the features key, so the output then holds only
                    // the status.
                    if (this.Features != null)
                    {
                        writer.StartAppendProperty("features");
                        writer.StartArray();
                        WriteFeatures(writer);
                        writer.EndArray();
                    }
                    writer.EndObjectIndented();
                }
            }
            var json = stringBuilder.ToString();
            return json;
        }

        private void WriteFeatures(JsonWriter writer)
        {
            bool isFirst = true;
            foreach (var feature in this.Features)
            {
                // Null features are skipped without clearing isFirst, so the next real feature
                // still opens as the first object.
                if (feature != null)
                {
                    if (isFirst)
                    {
                        writer.StartObject();
                    }
                    else
                    {
                        writer.StartAppendObjectIndented();
                    }

                    WriteAttributes(writer, feature);
                    if (!string.IsNullOrWhiteSpace(feature.geometryJSON))
                    {
                        // geometryJSON is written raw after a literal comma, so it must already be
                        // valid JSON text.
                        writer.TextWriter.Write(",\"geometry\":{0}", feature.geometryJSON);
                    }

                    writer.EndObject();
                    isFirst = false;
                }
            }
        }

        private void WriteAttributes(JsonWriter writer, ScriptFeature feature)
        {
            writer.StartProperty("attributes");
            writer.StartObject();
            bool isFirst = true;
            // Attribute pairs are written in the collection's enumeration order.
            foreach (var fieldValuePair in feature.attributes)
            {
                if (isFirst)
                {
                    writer.WriteProperty(fieldValuePair.Key, fieldValuePair.Value);
                }
                else
                {
                    writer.AppendProperty(fieldValuePair.Key, fieldValuePair.Value);
                }

                isFirst = false;
            }
            writer.EndObject();
        }
    }
}
