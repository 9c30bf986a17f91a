// Written from its callers; values follow CoreGeometryEditorScaleMode, which callers cast it from and to.
namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// The view layer's public form of <c>CoreGeometryEditorScaleMode</c>.
    /// </summary>
    public enum GeometryEditorScaleMode
    {
        Stretch = 0,
        Uniform = 1,
    }
}
