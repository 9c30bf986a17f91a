/*
 * Geometry editor element kinds, from the whole geometry at 0 to a mid-vertex at 3.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeometryEditorElementType
{
    GeometryEditorGeometry = 0,
    GeometryEditorPart = 1,
    GeometryEditorVertex = 2,
    GeometryEditorMidVertex = 3,
}
