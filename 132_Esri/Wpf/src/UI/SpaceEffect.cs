// Written from its callers; values follow CoreSpaceEffect, which callers cast it from and to.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The view layer's public form of <c>CoreSpaceEffect</c>.
    /// </summary>
    public enum SpaceEffect
    {
        Stars = 0,
        Transparent = 1,
    }
}
