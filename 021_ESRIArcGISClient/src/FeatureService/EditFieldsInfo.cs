using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.FeatureService
{
    /// <summary>
    /// The fields a feature service fills in on edits (creator, creation date, editor, edit date) and the realm of user names.
    /// </summary>
    public sealed class EditFieldsInfo
    {
        /// <summary>Gets the creation date field.</summary>
        public string CreationDateField { get; internal set; }

        /// <summary>Gets the creator field.</summary>
        public string CreatorField { get; internal set; }

        /// <summary>Gets the edit date field.</summary>
        public string EditDateField { get; internal set; }

        /// <summary>Gets the editor field.</summary>
        public string EditorField { get; internal set; }

        /// <summary>Gets the realm appended to user names.</summary>
        public string Realm { get; internal set; }

        /// <summary>
        /// Reads the JSON object; null for null input.
        /// </summary>
        internal static EditFieldsInfo FromDictionary(IDictionary<string, object> dictionary)
        {
            if (dictionary == null) return null;
            var result = new EditFieldsInfo();
            object value;
            if (dictionary.TryGetValue("creationDateField", out value)) result.CreationDateField = value as string;
            if (dictionary.TryGetValue("creatorField", out value)) result.CreatorField = value as string;
            if (dictionary.TryGetValue("editDateField", out value)) result.EditDateField = value as string;
            if (dictionary.TryGetValue("editorField", out value)) result.EditorField = value as string;
            if (dictionary.TryGetValue("realm", out value)) result.Realm = value as string;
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
                if (CreationDateField != null) writer.WriteProperty("creationDateField", CreationDateField);
                if (CreatorField != null) writer.WriteProperty("creatorField", CreatorField);
                if (EditDateField != null) writer.WriteProperty("editDateField", EditDateField);
                if (EditorField != null) writer.WriteProperty("editorField", EditorField);
                if (Realm != null) writer.WriteProperty("realm", Realm);
                writer.EndObject();
            }
            return sb.ToString();
        }
    }
}
