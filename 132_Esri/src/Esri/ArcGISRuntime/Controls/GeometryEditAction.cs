/*
 * Names the kind of edit made to a whole geometry or to one of its vertices.
 */
namespace Esri.ArcGISRuntime.Controls
{
    public enum GeometryEditAction
    {
        RotatedGeometry,
        ScaledGeometry,
        MovedGeometry,
        AddedVertex,
        MovedVertex,
        DeletedVertex
    }
}
