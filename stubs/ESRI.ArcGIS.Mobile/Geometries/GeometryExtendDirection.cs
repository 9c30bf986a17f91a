// Stand-in for the mobile GIS SDK: GeometryExtendDirection (ESRI.ArcGIS.Mobile.Geometries).
namespace ESRI.ArcGIS.Mobile.Geometries
{
    /// <summary>
    /// End of a line that an extend operation adds vertices to.
    /// </summary>
    public enum GeometryExtendDirection
    {
        AtStart,
        AtEnd
    }
}
