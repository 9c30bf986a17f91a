using System;
using System.Reflection;
using ESRI.ArcGIS.Client.Local;
using Xunit;

namespace ESRI.ArcGIS.Client.Local.Tests
{
    /// <summary>
    /// A map service's dynamic workspaces are frozen while the service is active.
    /// </summary>
    public class WorkspaceInfoTests
    {
        [Fact]
        public void ARejectedChangeOfARunningServicesWorkspaceKeepsItsConnection()
        {
            WorkspaceInfo workspace = WorkspaceInfo.CreateShapefileFolderConnection("shapes", @"C:\Data\Shapes");
            var service = new LocalMapService(@"C:\Data\Map.mpk") { DynamicWorkspaces = new WorkspaceInfoCollection { workspace } };

            // The service marks itself active as it starts (status Starting or Running).
            typeof(LocalService).GetProperty("IsActive", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(service, true);

            Assert.Throws<InvalidOperationException>(() => workspace.ConnectionString = @"DATABASE=C:\Other");
            Assert.Throws<InvalidOperationException>(() => workspace.FactoryType = WorkspaceFactoryType.Raster);
            Assert.Equal(@"DATABASE=C:\Data\Shapes", workspace.ConnectionString);
            Assert.Equal(WorkspaceFactoryType.Shapefile, workspace.FactoryType);
        }
    }
}
