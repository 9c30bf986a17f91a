/*
 * Adds a Manage MapLayers entry to the project's settings page and opens the map layer manager
 * page when that entry is chosen. Initialize builds the list item and action once and subscribes
 * to the settings page's CreatingActionItems event, and Uninitialize unsubscribes.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.MapLayerManager
{
  [CaptionAttribute(typeof(Resources), "MapLayer Manager Task")]
  public class MapLayerManagerExtension : ProjectExtension
  {
    private bool _initialized;
    private Controls.ExtendedListViewItem lvi = null;
    private ListViewActionItem actionItem;

    /// <summary>Constructor.</summary>
    public MapLayerManagerExtension()
    {
      // no implementation is required
    }

    /// <summary>
    /// Builds the item and action a single time; each time the settings page builds its actions,
    /// the handler adds this same action instance.
    /// </summary>
    protected internal override void Initialize()
    {
      //register listview handler 
      lvi = new Controls.ExtendedListViewItem("Manage MapLayers");
      lvi.SecondaryStrings.Add("Manage MapLayers");
      lvi.Image = Utility.GetResourceIcon("Status", IconSize.Large);
      actionItem = new ListViewActionItem("ManageMapLayers", lvi, ManageMapLayers);
     
      MobileApplication.Current.Project.SettingsPage.CreatingActionItems += 
        new ActionItemEventHandler<ListViewActionItem>(SettingsPageCreatingActionItems);
     
      _initialized = true;
    }

    protected internal override void OnOwnerInitialized()
    {
      // intentionally left blank, our initialization happens in Initialize()
    }

    /// <summary>
    /// The _initialized flag makes unsubscribing happen only after Initialize ran, and only once.
    /// </summary>
    protected internal override void Uninitialize()
    {
      if (_initialized)
      {
        // unregister listview item handlers, if already registered
        MobileApplication.Current.Project.SettingsPage.CreatingActionItems -= 
          new ActionItemEventHandler<ListViewActionItem>(SettingsPageCreatingActionItems);
     
        _initialized = false;
      }
    }

    private void SettingsPageCreatingActionItems(object sender, ActionItemEventArgs<ListViewActionItem> e)
    {
      // Adds the cached action to the list the settings page is building.
      e.ActionItems.Add(actionItem);
    }

    private void ManageMapLayers()
    {
      // The wait cursor covers the page construction and transition, then the default cursor is
      // restored.
      Cursor.Current = Cursors.WaitCursor;
      MobileApplication.Current.Transition(new MapLayerManagerPage(), true);
      Cursor.Current = Cursors.Default;
    }
  }
}
