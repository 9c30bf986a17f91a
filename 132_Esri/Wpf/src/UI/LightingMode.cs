// Written from its callers; values follow CoreLightingMode, which callers cast it from and to.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The view layer's public form of <c>CoreLightingMode</c>.
    /// </summary>
    public enum LightingMode
    {
        NoLight = 0,
        Light = 1,
        LightAndShadows = 2,
    }
}
