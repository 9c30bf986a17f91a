using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// The relates of a result table, kept with the table (as JSON, under "ADF Relate Info") so that the results
    /// control can ask the task that made it (providerId) for related records on demand.
    /// </summary>
    [Serializable]
    internal class RelatedInfo
    {
        public string providerId;
        public string mapResourceManager;
        public string mapResource;
        public int sourceTableId;
        public List<RelationInfo> relates = new List<RelationInfo>();

        /// <summary>
        /// Returns the JSON form: providerId, mapResourceManager, mapResource, sourceTableId and the relates
        /// (name, relatedTableId, relationshipId).
        /// </summary>
        public override string ToString()
        {
            List<Dictionary<string, object>> relateList = new List<Dictionary<string, object>>();
            foreach (RelationInfo relate in relates)
            {
                relateList.Add(new Dictionary<string, object>
                {
                    { "name", relate.name },
                    { "relatedTableId", relate.relatedTableId },
                    { "relationshipId", relate.relationshipId }
                });
            }
            Dictionary<string, object> json = new Dictionary<string, object>
            {
                { "providerId", providerId },
                { "mapResourceManager", mapResourceManager },
                { "mapResource", mapResource },
                { "sourceTableId", sourceTableId },
                { "relates", relateList }
            };
            return new JavaScriptSerializer().Serialize(json);
        }
    }
}
