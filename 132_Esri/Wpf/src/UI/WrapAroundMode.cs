// Written from its callers; values follow CoreWrapAroundMode, which callers cast it from and to.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The view layer's public form of <c>CoreWrapAroundMode</c>.
    /// </summary>
    public enum WrapAroundMode
    {
        EnabledWhenSupported = 0,
        Disabled = 1,
    }
}
