// Written from its callers: zoom box action of the map control, zooming in or out by the box the user drags.
namespace ESRI.ArcGIS.Mobile.Client.Controls.MapActions
{
  using System;
  using ESRI.ArcGIS.Mobile.WPF;

  /// <summary>
  /// One action for both zoom directions; <see cref="ZoomCompleted"/> is raised when the map's
  /// extent changed after a zoom.
  /// </summary>
  internal class ZoomMapAction : MapAction
  {
    private bool _zoomIn = true;

    internal ZoomMapAction()
    { }

    public event EventHandler ZoomCompleted;

    public void ZoomIn()
    {
      _zoomIn = true;
      if (IsActive)
        MapControl.Map.CurrentNavigationMode = NavigationMode.ZoomIn;
    }

    public void ZoomOut()
    {
      _zoomIn = false;
      if (IsActive)
        MapControl.Map.CurrentNavigationMode = NavigationMode.ZoomOut;
    }

    protected override void OnActivate()
    {
      MapControl.Map.CurrentNavigationMode = _zoomIn ? NavigationMode.ZoomIn : NavigationMode.ZoomOut;
      MapControl.Map.ExtentChanged += new EventHandler(Map_ExtentChanged);
    }

    protected override void OnDeactivate()
    {
      MapControl.Map.ExtentChanged -= new EventHandler(Map_ExtentChanged);
    }

    private void Map_ExtentChanged(object sender, EventArgs e)
    {
      EventHandler handler = ZoomCompleted;
      if (handler != null)
        handler(this, EventArgs.Empty);
    }
  }
}
