// Written from its callers; values follow CoreShapeToolType, which callers cast it from and to.
namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// The view layer's public form of <c>CoreShapeToolType</c>.
    /// </summary>
    public enum ShapeToolType
    {
        Arrow = 0,
        Ellipse = 1,
        Rectangle = 2,
        Triangle = 3,
    }
}
