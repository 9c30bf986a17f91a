// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// A feature's object id with the row (1-based within the layer's range) that holds it.
    /// </summary>
    public class ObjectIdAndRowId
    {
        public ObjectIdAndRowId(int objectId, int rowId)
        {
            ObjectId = objectId;
            RowId = rowId;
        }

        public int ObjectId { get; set; }

        public int RowId { get; set; }
    }
}
