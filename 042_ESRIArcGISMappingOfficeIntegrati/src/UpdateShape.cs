// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// A geometry the map page sent for the feature of one object id, to be stored with the layer's shapes.
    /// </summary>
    public class UpdateShape
    {
        public int ObjectId { get; set; }

        public string GeometryJSON { get; set; }
    }
}
