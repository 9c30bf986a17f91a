/*
 * Adds a "Manage DataSources" entry to the project settings page; choosing it opens the data
 * source manager page. Initialize builds the list item and its action item once and subscribes to
 * the settings page's CreatingActionItems event. Uninitialize removes that subscription, so the
 * entry is offered only between those two calls.
 */
using ESRI.ArcGIS.Mobile.Client.Controls;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.DataSourceManager
{
  [CaptionAttribute(typeof(Properties.Resources), "DataSource Manager Task")]
  public class DataSourceManagerExtension : ProjectExtension
  {
    private ExtendedListViewItem lvi;
    private ListViewActionItem actionItem;

    public DataSourceManagerExtension()
    {

    }

    protected internal override void Initialize() 
    {
      // Initialize the menu item
      lvi = new ExtendedListViewItem("Manage DataSources");
      lvi.SecondaryStrings.Add("Manage DataSources");
      lvi.Image = Utility.GetResourceIcon("Status", IconSize.Large);

      // Initialize the action item
      actionItem = new ListViewActionItem("ManageDataSources", lvi,
        new SimpleActionDelegate(ManageDataSources));

      // Pay attention to MobileApplication events
      MobileApplication.Current.Project.SettingsPage.CreatingActionItems += SettingsPageCreatingActionItems;
    }

    protected internal override void OnOwnerInitialized() { }

    protected internal override void Uninitialize() 
    {
      MobileApplication.Current.Project.SettingsPage.CreatingActionItems -= SettingsPageCreatingActionItems;

    }

    private void SettingsPageCreatingActionItems(object sender, ActionItemEventArgs<ListViewActionItem> e)
    {
      // The same action item instance built in Initialize is added each time the settings page
      // raises this event.
      e.ActionItems.Add(this.actionItem);
    }

    private void ManageDataSources()
    {
      // The wait cursor covers both creating the page and the transition, then is restored.
      Cursor.Current = Cursors.WaitCursor;
      MobileApplication.Current.Transition(new DataSourceManagerPage());
      Cursor.Current = Cursors.Default;
    }
  }
}
