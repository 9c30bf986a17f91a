// Stand-in for the mobile GIS SDK: CreateReplicaOption (ESRI.ArcGIS.Mobile).
namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// How one layer is taken into a new replica.
    /// </summary>
    public class CreateReplicaOption
    {
        public bool IncludeAttachments { get; set; }
    }
}
