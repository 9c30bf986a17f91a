using System.Runtime.InteropServices;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
  /// <summary>
  /// This button displays the selected layer in a legend.
  /// </summary>
  [Guid("137af6cd-0320-4c57-8b8a-158ac9a7cf18")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  class LegendWindowButton : Button
  {
    /// <summary>
    /// When overridden in a derived class, specifies what action the derived command takes when it is clicked.
    /// </summary>
    protected override void OnClick()
    {
      // Uses only the first selected item; OnUpdate keeps the button disabled unless that item is
      // a connected Layer.
      Layer layer = AppCore.Current.SelectedItems.GetFirst() as Layer;
      // The legend view is looked up by this identifier string, which must match its registration.
      DockView window = Application.DockViews.Find("E3_LegendDockView");
      LegendDockView.Find().AddLegend(layer);
      // Shows and activates the view after the legend is added, so it opens with the new content.
      window.Visible = true;
      window.Activate(true);
    }

    /// <summary>
    /// When overridden in a derived class, specifies the behavior for when a command derived from Button needs an update. 
    /// </summary>
    protected override void OnUpdate()
    {
      Layer layer = AppCore.Current.SelectedItems.GetFirst() as Layer;
      base.Enabled = layer != null && layer.IsConnected;
    }
  }
}
