// Written from its callers; values follow CoreSceneLocationVisibility, which callers cast it from and to.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The view layer's public form of <c>CoreSceneLocationVisibility</c>.
    /// </summary>
    public enum LocationVisibility
    {
        Visible = 0,
        HiddenByBaseSurface = 1,
        HiddenByEarth = 2,
        HiddenByElevation = 3,
        NotOnScreen = 4,
    }
}
