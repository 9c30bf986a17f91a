// Written from its callers: the tap and drag input the sketch editor reads; GeoViewInputEventArgs implements it.
using System.Windows;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// A pointer input on a view: where it happened and by which device.
    /// </summary>
    internal interface IGeoViewInputEventArgs
    {
        Point Position { get; }

        MapPoint Location { get; }

        int PointerID { get; }

        double PointerCount { get; }

        DeviceIndependentPointingDevice.DeviceType DeviceType { get; }

        bool Handled { get; set; }
    }
}
