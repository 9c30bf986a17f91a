// Written from its callers: the pointer move the sketch editor reads; GeoViewManipulationInputEventArgs implements it.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// A pointer move (drag, pinch, rotate or flick) on a view.
    /// </summary>
    internal interface IGeoViewManipulationInputEventArgs : IGeoViewInputEventArgs
    {
        double TranslationX { get; }

        double TranslationY { get; }

        double Scale { get; }

        double Rotation { get; }

        bool IsFlick { get; }
    }
}
