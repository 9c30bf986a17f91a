using System.IO;
using ESRI.ArcGIS.Client.Local;
using Xunit;

namespace ESRI.ArcGIS.Client.Local.Tests
{
    /// <summary>
    /// The geoprocessing service start of the runtime proof of concept (153): a
    /// LocalGeoprocessingService for a package path, started with a callback that reads Error.
    /// (The local server's own start and its licence checks reference WPF and do not run here.)
    /// </summary>
    public class LocalServiceStartTests
    {
        [Fact]
        public void StartOfAMissingPackageEndsInTheCallbackWithTheError()
        {
            LocalService started = null;

            var service = new LocalGeoprocessingService(@"C:\YOUR_PATH_TO_A_GPK\Model.gpk", GPServiceType.SubmitJob);
            service.StartAsync(ls => started = ls);

            Assert.Same(service, started);
            Assert.Equal(LocalServiceStatus.StartError, service.Status);
            Assert.IsType<FileNotFoundException>(service.Error);
            Assert.Equal(LocalServerStatus.NotInitialized, LocalServer.Status);
            Assert.Empty(LocalServer.Services);
        }

        [Fact]
        public void AMapServiceWithoutDynamicWorkspacesStartsToTheSameError()
        {
            var service = new LocalMapService(@"C:\YOUR_PATH_TO_A_MPK\Map.mpk") { DynamicWorkspaces = null };
            service.StartAsync(ls => { });

            Assert.Equal(LocalServiceStatus.StartError, service.Status);
            Assert.IsType<FileNotFoundException>(service.Error);
        }
    }
}
