// Stand-in for the mobile GIS SDK: SnappingType (ESRI.ArcGIS.Mobile).
namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// What a snapping agent snaps to.
    /// </summary>
    public enum SnappingType
    {
        Feature,
        Vertex,
        Edge
    }
}
