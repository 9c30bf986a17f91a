// Written from its callers: SketchEditor and the editor it wraps both declare it; no caller reaches a member through it.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Marks a class that edits geometries on a view.
    /// </summary>
    internal interface IGeometryEditor
    {
    }
}
