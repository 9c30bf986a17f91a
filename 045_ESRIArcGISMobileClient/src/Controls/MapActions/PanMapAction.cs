// Written from its callers: the map control's default action, dragging pans the map.
namespace ESRI.ArcGIS.Mobile.Client.Controls.MapActions
{
  using ESRI.ArcGIS.Mobile.WPF;

  internal class PanMapAction : MapAction
  {
    internal PanMapAction()
    { }

    protected override void OnActivate()
    {
      MapControl.Map.CurrentNavigationMode = NavigationMode.Pan;
    }
  }
}
