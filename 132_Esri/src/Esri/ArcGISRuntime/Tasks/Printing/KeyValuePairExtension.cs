/*
 * Serializes a string key/value pair as a JSON object with one property whose name is the key and
 * whose value is the pair's value. For example, key a with value b gives an object mapping a to b.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Printing
{
    internal static class KeyValuePairExtension
    {
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "System.IO.StringWriter.#ctor(System.Text.StringBuilder)", Justification = "This warning can only be fixed by writing a wrapper around the StringBuilder")]
        public static string ToJson(this KeyValuePair<string, string> item)
        {
            var builder = new StringBuilder();
            using (StringWriter sw = new StringWriter(builder))
            using (JsonWriter writer = new JsonWriter(sw))
            {
                writer.StartObject();
                writer.WriteProperty(item.Key, item.Value);
                writer.EndObject();
            }
            return builder.ToString();
        }
    }
}
