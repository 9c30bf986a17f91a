using System.IO;
using System.Linq;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using Xunit;

namespace ESRI.ArcGIS.Mobile.Client.Tests
{
    // The client is one application object; its tests run one after another.
    [CollectionDefinition("Application", DisableParallelization = true)]
    public class ApplicationCollection
    {
    }

    internal static class Open
    {
        /// <summary>
        /// Opens a fresh sample project the way the project page does and returns its poles.
        /// </summary>
        internal static FeatureSource SampleProject(string serviceUrl)
        {
            string amp = Tests.SampleProject.Create(serviceUrl);
            Assert.True(MobileApplication.Current.OpenProject(new ProjectFile(new FileInfo(amp))));
            MobileCacheMapLayer layer = MobileApplication.Current.Project.Map.MapLayers.OfType<MobileCacheMapLayer>().Single();
            return layer.MobileCache.FeatureSources["Poles"];
        }
    }
}
