using System.IO;
using System.Linq;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using Xunit;

namespace ESRI.ArcGIS.Mobile.Client.Tests
{
    [Collection("Application")]
    public class ProjectJobTests
    {
        // Job 1: the project page opens a project chosen from the projects found on the device.
        [Fact]
        public void OpeningAProjectLoadsItsCacheLayerIntoTheMap()
        {
            FeatureSource poles = Open.SampleProject(null);

            Assert.Equal(2, poles.GetFeatureCount());
            Assert.NotNull(MobileApplication.Current.Project.FindFeatureSourceInfo(poles));
        }

        // Job 8: the tasks a project file names by type are created as the project's extensions.
        [Fact]
        public void TheProjectsTasksAreLoadedByTheirTypeNames()
        {
            Open.SampleProject(null);
            Project project = MobileApplication.Current.Project;

            Assert.Contains(project.Tasks, t => t is Tasks.ViewMap.ViewMapTask);
            Assert.Contains(project.Tasks, t => t is Tasks.SearchFeatures.SearchFeaturesTask);
        }

        // Job 2: the map shows the project's layers; its full extent covers their features.
        [Fact]
        public void TheMapKnowsItsLayersAndTheirExtent()
        {
            FeatureSource poles = Open.SampleProject(null);
            IMap map = MobileApplication.Current.Project.Map;

            MobileCacheMapLayer layer = map.MapLayers.OfType<MobileCacheMapLayer>().Single();
            MobileCacheMapLayerDefinition definition = layer.LayerDefinitions.Single();
            Assert.Same(poles, definition.FeatureSource);
            Envelope full = map.FullExtent;
            Assert.True(full.Contains(new Coordinate(1000, 2000)) && full.Contains(new Coordinate(1500, 2500)));
        }
    }
}
