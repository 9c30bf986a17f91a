// Stand-in for the mobile GIS SDK: NavigationMode (ESRI.ArcGIS.Mobile.WPF).
namespace ESRI.ArcGIS.Mobile.WPF
{
    /// <summary>
    /// What dragging or clicking on the WPF map does.
    /// </summary>
    public enum NavigationMode
    {
        None,
        Pan,
        ZoomIn,
        ZoomOut,
        Recenter,
        Default,
        Static,
        TouchRotateZoomPan,
    }
}
