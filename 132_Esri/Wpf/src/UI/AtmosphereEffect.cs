// Written from its callers; the member callers use.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The view layer's public form of <c>CoreAtmosphereEffect</c>.
    /// </summary>
    public enum AtmosphereEffect
    {
        HorizonOnly,
    }
}
