/*
 * Switches the map to zoom-in navigation while this action is active, and shows a map note that is
 * hidden again when the action is deactivated.
 */
namespace ESRI.ArcGIS.Mobile.Client.Controls.MapActions
{
  using ESRI.ArcGIS.Mobile.WPF;
  using System.Windows;

  /// <summary>
  /// Class that represents a zoom in map action
  /// </summary>
  class ZoomInMapAction : MapAction
  {
    internal ZoomInMapAction()
    { }

    protected override void OnActivate()
    {
      MapControl.Map.CurrentNavigationMode = ESRI.ArcGIS.Mobile.WPF.NavigationMode.ZoomIn;
      MapControl.MapNote = Properties.Resources.ZoomInMapActionMapNote;
      MapControl.MapNoteVisibility = Visibility.Visible;
    }

    protected override void OnDeactivate()
    {
      // Only the note is hidden here, and the navigation mode set in OnActivate is left as it is.
      MapControl.MapNoteVisibility = Visibility.Collapsed;
    }
  }
}
