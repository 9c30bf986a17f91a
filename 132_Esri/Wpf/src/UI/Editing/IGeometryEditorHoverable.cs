// Written from its callers: what GeometryEditor.HoveredElement holds; GeometryEditorElement implements it.
namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// An element the pointer can hover over while a geometry editor runs.
    /// </summary>
    public interface IGeometryEditorHoverable
    {
    }
}
