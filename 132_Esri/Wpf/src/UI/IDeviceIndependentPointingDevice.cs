// Written from its callers: the released pointer the sketch editor reads; DeviceIndependentPointingDevice implements it.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The device behind a pointer input.
    /// </summary>
    internal interface IDeviceIndependentPointingDevice
    {
        int PointerCount { get; }
    }
}
