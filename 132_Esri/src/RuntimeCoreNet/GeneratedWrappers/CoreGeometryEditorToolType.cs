/*
 * Geometry editor tool kinds with fixed values 0 to 4; VertexTool is the default.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeometryEditorToolType
{
    VertexTool = 0,
    FreehandTool = 1,
    ShapeTool = 2,
    ReticleVertexTool = 3,
    ProgrammaticReticleTool = 4,
}
