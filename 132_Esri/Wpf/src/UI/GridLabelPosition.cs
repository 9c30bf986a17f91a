// Written from its callers; values follow CoreGridLabelPosition, which callers cast it from and to.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The view layer's public form of <c>CoreGridLabelPosition</c>.
    /// </summary>
    public enum GridLabelPosition
    {
        Geographic = 0,
        BottomLeft = 1,
        BottomRight = 2,
        TopLeft = 3,
        TopRight = 4,
        Center = 5,
        AllSides = 6,
    }
}
