using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Utils
{
    /// <summary>
    /// Turns JSON text into plain objects: objects become Dictionary&lt;string, object&gt;, arrays
    /// List&lt;object&gt;, numbers int, long or double, and true/false/null their values.
    /// </summary>
    internal class JavaScriptSerializer
    {
        /// <summary>
        /// Deepest nesting accepted.
        /// </summary>
        public int RecursionLimit { get; set; }

        public JavaScriptSerializer()
        {
            RecursionLimit = 100;
        }

        /// <summary>
        /// Parses JSON text; null or empty text gives null.
        /// </summary>
        public object DeserializeObject(string input)
        {
            if (string.IsNullOrEmpty(input)) return null;
            return JavaScriptObjectDeserializer.BasicDeserialize(input, RecursionLimit);
        }

        /// <summary>
        /// Parses JSON text with the default nesting limit.
        /// </summary>
        public static object Deserialize(string input)
        {
            return new JavaScriptSerializer().DeserializeObject(input);
        }
    }
}
