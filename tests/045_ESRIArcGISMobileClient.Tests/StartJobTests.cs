using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;
using ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using Xunit;

namespace ESRI.ArcGIS.Mobile.Client.Tests
{
    // The start and each task, run from the task list as a user does.
    [Collection("Application")]
    public class StartJobTests
    {
        // The start: the task page lists the opened project's tasks by the names it draws.
        [Fact]
        public void TheOpenedProjectsTasksAreListed()
        {
            Open.SampleProject(null);

            ExtendedListView list = Open.TaskList();

            Assert.Equal(MobileApplication.Current.Project.Tasks.Cast<Task>().Select(t => t.Name), Enumerable.Range(0, list.Items.Count).Select(list.UIDescriptor.GetText));
        }

        // View map: the map page shows the project's cache layer over the extent of its features.
        [Fact]
        public void ViewMapShowsTheProjectsLayers()
        {
            FeatureSource poles = Open.SampleProject(null);

            SingletonMapForm page = Assert.IsType<SingletonMapForm>(Open.Task<ViewMapTask>());

            Assert.True(page.Visible);
            MobileCacheMapLayer layer = page.Map.MapLayers.OfType<MobileCacheMapLayer>().Single();
            Assert.Same(poles, layer.LayerDefinitions.Single().FeatureSource);
            Assert.True(page.Map.FullExtent.Contains(new Coordinate(1500, 2500)));
        }

        // Collect features: the only type's attribute page opens; Done saves the new pole to the
        // cache folder and offers the finish options.
        [Fact]
        public void ACollectedFeatureIsSavedAsNew()
        {
            FeatureSource poles = Open.SampleProject(null);
            EditAttributesPage page = Assert.IsType<EditAttributesPage>(Open.Task<CollectFeaturesTask>());
            page.Feature.Geometry = new Point(new Coordinate(1200, 2200));
            page.Feature.FeatureDataRow["NAME"] = "Pole C";

            Assert.IsType<FinishCollectionPage>(Open.Press(page.RightSoftKey));

            Assert.Equal(1, poles.GetFeatureCount(EditState.New));
            Assert.Contains("Pole C", System.IO.File.ReadAllText(System.IO.Path.Combine(poles.MobileCache.StoragePath, "MobileCache.json")));
        }

        // Search features: Show results lists the features of the searched layer.
        [Fact]
        public void SearchShowsTheFoundFeatures()
        {
            Open.SampleProject(null);
            Form page = Assert.IsType<RefineSearchPage>(Open.Task<SearchFeaturesTask>());

            Form results = Assert.IsType<SearchResultsPage>(Open.Press(Open.Item(page, "ShowResultsMenuItem")));

            ExtendedListView list = results.Controls.OfType<ExtendedListView>().Single();
            Assert.Equal(new[] { "Pole A", "Pole B" }, list.Items.Cast<Feature>().Select(f => f.DisplayName));
        }

        // Edit a feature: a found feature's Edit action opens its attributes; Done keeps the change
        // and goes back to the results.
        [Fact]
        public void AFoundFeatureIsEdited()
        {
            FeatureSource poles = Open.SampleProject(null);
            Form results = Open.Press(Open.Item(Open.Task<SearchFeaturesTask>(), "ShowResultsMenuItem"));
            ExtendedListView list = results.Controls.OfType<ExtendedListView>().Single();
            list.SelectedIndex = 0;
            Open.Answer<MenuDialog<FeatureActionItem>>(menu => Open.Tap(menu.Controls.Cast<Control>().Single(c => c.Tag is SystemFeatureActionItem && ((SystemFeatureActionItem)c.Tag).ActionType == SystemFeatureActionType.EditFeature)));
            EditAttributesPage page = Assert.IsType<EditAttributesPage>(Open.Activate(list));
            Open.Answer<EnterNumericTextDialog>(dialog =>
            {
                dialog.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).OfType<ExtendedTextBox>().Single().Text = "12";
                dialog.RightSoftKey.PerformClick();
            });
            page.Controls.OfType<GroupView>().Single().Groups.OfType<Group<DataColumn>>().Single(g => g.Tag.ColumnName == "HEIGHT").NotifyGroupWasClicked();

            Assert.Same(results, Open.Press(page.RightSoftKey));

            Assert.Equal(1, poles.GetDataTable(new QueryFilter("NAME = 'Pole A' AND HEIGHT = 12")).Rows.Count);
            Assert.Equal(1, poles.GetFeatureCount(EditState.Modified));
        }

        // Synchronize: starting from the download page posts the collected pole to the mobile
        // service, which gives it its id, and gets the service's poles for the project's area.
        [Fact]
        public void SynchronizeExchangesFeaturesWithTheService()
        {
            using (StandInService service = new StandInService())
            {
                FeatureSource poles = Open.SampleProject(service.Url);
                Feature collected = new Feature(poles.FeatureTypes[0]);
                collected.Geometry = new Point(new Coordinate(1200, 2200));
                collected.FeatureDataRow["NAME"] = "Pole C";
                Assert.True(collected.SaveEdits());
                SynchronizeTask task = MobileApplication.Current.Project.SynchronizeTask;
                DownloadPage page = Assert.IsType<DownloadPage>(Open.Task<SynchronizeTask>());
                foreach (CheckItem layer in page.Controls.OfType<GroupView>().Single().Groups.SelectMany(g => g.Items).OfType<CheckItem>().Where(i => i.Tag == poles))
                    layer.NotifyItemWasActivated();

                DateTime started = DateTime.Now;
                Assert.IsType<CurrentlyDownloadingPage>(Open.Press(page.RightSoftKey));
                while ((task.IsSynchronizing || task.State.LastDownloadTime < started) && DateTime.Now < started.AddSeconds(30))
                    Application.DoEvents();

                Assert.Equal(string.Empty, task.State.LastUploadErrors + task.State.LastDownloadErrors);
                Assert.Equal(1, service.AddsReceived);
                Assert.False(poles.HasEdits);
                Assert.Equal(new[] { "Pole A", "Pole C", "Pole Z" }, poles.GetDataTable(new QueryFilter()).Rows.Cast<DataRow>().Select(r => (string)r["NAME"]).OrderBy(n => n));
            }
        }
    }
}
