// Written from its callers: the edits SketchEditor records for undo and reports in GeometryEditStatus.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The kind of edit made to a sketch geometry.
    /// </summary>
    public enum GeometryEditAction
    {
        RotatedGeometry,
        ScaledGeometry,
        MovedGeometry,
        AddedVertex,
        MovedVertex,
        DeletedVertex,
        ClearedGeometry,
        ReplacedGeometry,
    }
}
