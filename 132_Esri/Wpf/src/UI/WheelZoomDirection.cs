// Written from its callers: MapView and SceneView reverse the wheel only for Reversed.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The direction a mouse wheel turn zooms the view.
    /// </summary>
    public enum WheelZoomDirection
    {
        Default,
        Reversed,
    }
}
