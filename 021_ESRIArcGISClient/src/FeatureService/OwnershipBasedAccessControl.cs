using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.FeatureService
{
    /// <summary>
    /// Whether users other than the creator of a feature may update or delete it.
    /// </summary>
    public sealed class OwnershipBasedAccessControl
    {
        /// <summary>Gets whether others may update.</summary>
        public bool AllowOthersToUpdate { get; internal set; }

        /// <summary>Gets whether others may delete.</summary>
        public bool AllowOthersToDelete { get; internal set; }

        /// <summary>Gets whether others may query.</summary>
        public bool AllowOthersToQuery { get; internal set; }

        /// <summary>
        /// Reads the JSON object; null for null input.
        /// </summary>
        internal static OwnershipBasedAccessControl FromDictionary(IDictionary<string, object> dictionary)
        {
            if (dictionary == null) return null;
            var result = new OwnershipBasedAccessControl();
            object value;
            if (dictionary.TryGetValue("allowOthersToUpdate", out value) && value is bool) result.AllowOthersToUpdate = (bool)value;
            if (dictionary.TryGetValue("allowOthersToDelete", out value) && value is bool) result.AllowOthersToDelete = (bool)value;
            if (dictionary.TryGetValue("allowOthersToQuery", out value) && value is bool) result.AllowOthersToQuery = (bool)value;
            return result;
        }

        /// <summary>
        /// Writes the JSON object.
        /// </summary>
        internal string ToJson()
        {
            var sb = new StringBuilder();
            using (var writer = new JsonWriter(new StringWriter(sb)))
            {
                writer.StartObject();
                writer.WriteProperty("allowOthersToUpdate", AllowOthersToUpdate);
                writer.WriteProperty("allowOthersToDelete", AllowOthersToDelete);
                writer.WriteProperty("allowOthersToQuery", AllowOthersToQuery);
                writer.EndObject();
            }
            return sb.ToString();
        }
    }
}
