using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// A request for the records related to one feature, as the results control sends it back to the task: the
    /// relate info of the feature's table (see RelatedInfo) plus the feature's object ID and the relate chosen
    /// (relationshipId, relatedTableId).
    /// </summary>
    internal class RelateContext
    {
        public string providerId;
        public string mapResourceManager;
        public string mapResource;
        public int sourceTableId;
        public int sourceObjectId;
        public int relationshipID;
        public int relatedTableID;

        /// <summary>
        /// Reads the context from its JSON form.
        /// </summary>
        public static RelateContext FromString(string contextInfo)
        {
            Dictionary<string, object> json = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(contextInfo);
            RelateContext context = new RelateContext();
            context.providerId = json["providerId"] as string;
            context.mapResourceManager = json["mapResourceManager"] as string;
            context.mapResource = json["mapResource"] as string;
            context.sourceTableId = Convert.ToInt32(json["sourceTableId"]);
            context.sourceObjectId = Convert.ToInt32(json["sourceObjectId"]);
            context.relationshipID = Convert.ToInt32(json["relationshipId"]);
            context.relatedTableID = Convert.ToInt32(json["relatedTableId"]);
            return context;
        }
    }
}
