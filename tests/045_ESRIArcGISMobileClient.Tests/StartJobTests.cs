using System.Linq;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using Xunit;

namespace ESRI.ArcGIS.Mobile.Client.Tests
{
    [Collection("Application")]
    public class StartJobTests
    {
        // The start: the opened project's tasks are listed on the task page.
        [Fact]
        public void TheOpenedProjectsTasksAreListed()
        {
            Open.SampleProject(null);

            ExtendedListView list = Open.TaskList();

            Assert.Equal(MobileApplication.Current.Project.Tasks.Cast<Task>(), list.Items.Cast<Task>());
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
    }
}
