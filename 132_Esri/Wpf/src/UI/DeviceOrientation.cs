// Written from its callers; values follow CoreDeviceOrientation, which callers cast it from and to.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The view layer's public form of <c>CoreDeviceOrientation</c>.
    /// </summary>
    public enum DeviceOrientation
    {
    }
}
