// Stand-in for the mobile GIS SDK: GeometryChangedType (ESRI.ArcGIS.Mobile.Geometries).
namespace ESRI.ArcGIS.Mobile.Geometries
{
    /// <summary>
    /// What changed in a geometry.
    /// </summary>
    public enum GeometryChangedType
    {
        Changed,
        VertexInserted,
        VertexRemoved,
        VertexMoved,
        Cleared
    }
}
