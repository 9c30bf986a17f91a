/*
 * Collects the features to add and update, the ids to delete, and the options for an applyEdits
 * request, then turns them into string form parameters. GetParameters serializes adds and updates
 * as JSON arrays through each Feature's ToJson and joins delete ids with commas, leaving out any
 * empty or null list. The attachment class beside it only holds values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Edit
{
    internal sealed class FeatureEditParameter
    {
        /// <summary>
        /// Passed to every ToJson call for adds and updates; the constructor always overwrites this
        /// default.
        /// </summary>
        private bool includeGeometry = true;

        public FeatureEditParameter(bool includeGeometry)
        {
            // Lists start empty rather than null, so callers can append at once; if a setter
            // replaces one with null, GetParameters skips it.
            this.Fields = new List<string>();
            this.Adds = new List<Feature>();
            this.Updates = new List<Feature>();
            this.Deletes = new List<long>();

            this.includeGeometry = includeGeometry;
        }

        public IList<string> Fields { get; set; }

        public IList<Feature> Adds { get; set; }

        public IList<Feature> Updates { get; set; }

        public IList<long> Deletes { get; set; }

        public bool RollbackOnFailure { get; set; }

        public string GeodatabaseVersion { get; set; }
        
        /// <summary>
        /// autoNormalize and Fields are forwarded unchanged to each feature's ToJson.
        /// </summary>
        internal IDictionary<string, string> GetParameters(bool autoNormalize)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            if (!String.IsNullOrEmpty(this.GeodatabaseVersion))
            {
                parameters["gdbVersion"] = this.GeodatabaseVersion;
            }

            // Always sent, unlike the other keys; bool.ToString yields "True" or "False", lowered
            // here to the JSON-style "true" or "false".
            parameters["rollbackOnFailure"] = RollbackOnFailure.ToString().ToLower();
            if (this.Adds != null && this.Adds.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                using (StringWriter sw = new StringWriter(sb))
                using (JsonWriter jw = new JsonWriter(sw))
                {
                    jw.WriteJsonArrayValue(from g in this.Adds select g.ToJson(this.includeGeometry, null, autoNormalize, this.Fields));
                }
                parameters["adds"] = sb.ToString();
            }

            if (this.Updates != null && this.Updates.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                using (StringWriter sw = new StringWriter(sb))
                using (JsonWriter jw = new JsonWriter(sw))
                {
                    jw.WriteJsonArrayValue(from g in this.Updates select g.ToJson(this.includeGeometry, null, autoNormalize, this.Fields));
                }
                parameters["updates"] = sb.ToString();
            }

            if (this.Deletes != null && this.Deletes.Count > 0)
            {
                // For example, Deletes holding 3 and 7 gives "3,7".
                parameters["deletes"] = String.Join(",", this.Deletes);
            }

            return parameters;
        }    
    }

    internal sealed class FeatureAttachmentEditParameter
    {
        public IList<RuntimeCoreNet.CoreAttachment> Adds { get; set; }

        public IList<RuntimeCoreNet.CoreAttachment> Updates { get; set; }

        public IDictionary<long, List<RuntimeCoreNet.CoreAttachment>> Deletes { get; set; }

        public bool RollbackOnFailure { get; set; }

        public string GeodatabaseVersion { get; set; }
    }
}
