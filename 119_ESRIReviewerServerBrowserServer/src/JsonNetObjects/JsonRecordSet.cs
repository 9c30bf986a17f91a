/*
 * Builds a record set for JSON output: fields are added first, each also registering a display
 * alias, then records are copied in field by field, and ToJson serializes the whole object and
 * patches the resulting text.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;

using ESRI.ReviewerServer.Framework;

namespace ESRI.ReviewerServer.Browser.Server.JsonNetObjects
{
    internal class JsonRecordSet : IJsonRecordSet
    {
        public JsonAlias<string, string> fieldAliases { get; internal set; }

        public List<JsonField> fields { get; internal set; }
        public List<IJsonRecord> features { get; internal set; }

        /// <summary>
        /// Date values are serialized as "\/Date(ms)\/" strings, and the two wrapper replacements
        /// leave just the millisecond number; fieldAliases must be non-null here, so at least one
        /// AddField call is needed first.
        /// </summary>
        public string ToJson()
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();

            //remove the /Date() formatting
            return serializer.Serialize(this)
                .Replace(@"""\/Date(", "")
                .Replace(@")\/""", "")
                .Replace(@"""fieldAliases"":{}", string.Format(@"""fieldAliases"":{{{0}}}", fieldAliases.ToJson()));
        }

        public void AddField(JsonField field)
        {
            if (this.fields == null)
            {
                this.fields = new List<JsonField>();
            }
            this.fields.Add(field);

            // The alias is the name with its first letter uppercased, so "status" becomes
            // "Status".
            string alias = field.name;
            if (!string.IsNullOrEmpty(alias) && alias.Length > 0)
            {
                char[] letters = alias.ToCharArray();
                letters[0] = char.ToUpper(letters[0]);
                alias = new string(letters);
            }

            if (fieldAliases == null)
            {
                fieldAliases = new JsonAlias<string, string>();
            }
            fieldAliases.Add(field.name, alias);
        }

        public void AddRecord(Dictionary<string, object> record)
        {
            // Records are read by field name, so fields must be defined first.
            if (this.fields == null || this.fields.Count == 0)
            {
                throw new System.InvalidOperationException(ReviewerServerResources.ErrorPopulatingRecordSet);
            }

            if (this.features == null)
            {
                this.features = new List<IJsonRecord>();
            }

            JsonRecord rec = new JsonRecord();

            foreach (JsonField field in this.fields)
            {
                // Every field name must be a key in record or the indexer throws; extra keys are
                // dropped.
                rec.AddFieldValue(field.name, record[field.name]);
            }
            this.features.Add(rec);
        }
    }
}
