/*
 * Contract for an overlay that arranges itself from given arrange parameters.
 */
namespace Esri.ArcGISRuntime.Controls
{
    public interface IMapOverlay
    {
        void ArrangeOverlay(MapOverlayArrangeParameters parameters);
    }
}
