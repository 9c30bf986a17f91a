using System;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// One relate of a layer or table: its name, the table it leads to and the relationship's ID.
    /// </summary>
    [Serializable]
    internal class RelationInfo
    {
        public string name;
        public int relatedTableId;
        public int relationshipId;

        public RelationInfo(string name, int relatedTableId, int relationshipId)
        {
            this.name = name;
            this.relatedTableId = relatedTableId;
            this.relationshipId = relationshipId;
        }
    }
}
