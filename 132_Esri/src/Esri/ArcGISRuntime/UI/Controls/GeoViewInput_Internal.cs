using System;
using System.Windows;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.UI.Controls
{
  /// <summary> Event args for GeoView Input events. </summary>
  public partial class GeoViewInputEventArgs : EventArgs
  {
    /// <summary>
    /// device must not be null; its type, pointer id and count are copied at construction.
    /// </summary>
    internal GeoViewInputEventArgs(Point position, MapPoint location, DeviceIndependentPointingDevice device)
    {
      Position = position;
      Location = location;
      DeviceType = device.Type;
      PointerID = device.PointerID;
      PointerCount = device.PointerCount;
    }

    internal DeviceIndependentPointingDevice.DeviceType DeviceType { get; private set; }

    internal int PointerID { get; private set; }

    internal double PointerCount { get; private set; }

    /// <summary> Screen position of event. </summary>
    public Point Position { get; private set; }

    /// <summary> Map location of event. </summary>
    public MapPoint Location { get; private set; }

    /// <summary> Set to true to indicate that the event has been handled. </summary>
    public bool Handled { get; set; }
  }

  internal partial class GeoViewManipulationInputEventArgs : GeoViewInputEventArgs
  {
    internal GeoViewManipulationInputEventArgs(Point position,
      MapPoint location,
      DeviceIndependentPointingDevice device,
      double scale,
      double rotation,
      bool isFlick) :
    base(position, location, device)
    {
      Scale = scale;
      Rotation = rotation;
      // The device is kept whole here, unlike the base class, which copies only its fields.
      Device = device;
      IsFlick = isFlick;
    }

    internal double Scale { get; private set; }

    internal double Rotation { get; private set; }

    internal bool IsFlick { get; private set; }

    internal DeviceIndependentPointingDevice Device { get; private set; }
  }
}
