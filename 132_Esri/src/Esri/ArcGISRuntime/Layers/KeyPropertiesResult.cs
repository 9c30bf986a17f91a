/*
 * Wraps a parsed JSON object as a bag of properties. FromJson parses the text into a
 * JsonDictionary, and FromJsonDictionary stores that dictionary as KeyProperties without copying
 * or checking it.
 */
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>Class containing the result of key property lookups for a given ArcGIS service type.</summary>
    internal sealed class KeyPropertiesResult
    {
        private KeyPropertiesResult()
        { }

        public IDictionary<string, object> KeyProperties { get; private set; }

        internal static KeyPropertiesResult FromJson(string json)
        {
            var dict = new JsonDictionary(json);
            return FromJsonDictionary(dict);
        }

        internal static KeyPropertiesResult FromJsonDictionary(IDictionary<string, object> dict)
        {
            // A null dictionary is stored as it is, which gives a result whose KeyProperties is
            // null.
            var record = new KeyPropertiesResult()
            {
                KeyProperties = dict
            };

            return record;
        }
    }
}
