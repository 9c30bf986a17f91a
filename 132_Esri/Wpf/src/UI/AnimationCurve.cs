// Written from its callers; values follow CoreAnimationCurve, which callers cast it from and to.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The view layer's public form of <c>CoreAnimationCurve</c>.
    /// </summary>
    public enum AnimationCurve
    {
    }
}
