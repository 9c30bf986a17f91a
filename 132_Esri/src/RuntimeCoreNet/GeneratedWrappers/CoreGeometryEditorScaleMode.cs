/*
 * Geometry editor scale modes: Stretch at 0, the default, and Uniform at 1.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeometryEditorScaleMode
{
    Stretch = 0,
    Uniform = 1,
}
