// Written from its callers: the sketch editor reads view input through IGeoViewInputEventArgs and IGeoViewManipulationInputEventArgs.
namespace Esri.ArcGISRuntime.UI.Controls
{
    public partial class GeoViewInputEventArgs : IGeoViewInputEventArgs
    {
        int IGeoViewInputEventArgs.PointerID => PointerID;

        double IGeoViewInputEventArgs.PointerCount => PointerCount;

        DeviceIndependentPointingDevice.DeviceType IGeoViewInputEventArgs.DeviceType => DeviceType;
    }

    internal partial class GeoViewManipulationInputEventArgs : IGeoViewManipulationInputEventArgs
    {
        // How far the pointer has moved; set by the view from its manipulation's translation.
        internal double TranslationX { get; set; }

        internal double TranslationY { get; set; }

        double IGeoViewManipulationInputEventArgs.TranslationX => TranslationX;

        double IGeoViewManipulationInputEventArgs.TranslationY => TranslationY;

        double IGeoViewManipulationInputEventArgs.Scale => Scale;

        double IGeoViewManipulationInputEventArgs.Rotation => Rotation;

        bool IGeoViewManipulationInputEventArgs.IsFlick => IsFlick;
    }
}
