// Written from its callers: GeometryEditor wraps the core editor's hovered element with ToGeometryEditorHoverable.
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI.Editing
{
    internal static class GeometryEditorHoverableExtensions
    {
        // The hovered core element is a geometry editor element (vertex, mid-vertex, part...); null when none is hovered.
        internal static IGeometryEditorHoverable? ToGeometryEditorHoverable(this CoreElement? element)
            => element is null ? null : GeometryEditorElement.CreateFromCore(element.GetValueAsGeometryEditorElement());
    }
}
