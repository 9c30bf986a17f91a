using System.ComponentModel;
using System.Linq;
using System.Reflection;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using Xunit;

namespace ExplorerCore.Test
{
    public class StartupTests
    {
        [Fact]
        public void ShellMakesTheStartClassAndItCustomizesTheFrame()
        {
            Host.UseSettingsFile(Host.NewFolder());
            ExplorerStartup startup = new ExplorerStartup();
            Configuration config = Host.NewConfiguration();

            typeof(ExplorerStartup).GetMethod("OnCustomize", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(startup, new object[] { config });

            // The application configuration's customizations reach the frame first: with none
            // given, one null document; the add-in runtime is made even when no add-ins are
            // installed, and adds none.
            Assert.Equal(new string[] { null }, Host.Customizations(config));
            Assert.NotNull(typeof(ExplorerStartup).GetField("_addIns", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(startup));
        }

        [Fact]
        public void AShutdownAnAddInCancelledLeavesTheMapAsItWas()
        {
            Host.OnStaThread(() =>
            {
                Host.StartFrame();
                Host.ShowMapView();
                AppCore.Current.LoadMap(new NmfDocument(), null, false);
                AppCore.Current.Map.ChildItems.Add(new Folder() { Name = "Field trip" });

                // The frame asks the start class after the add-ins, one of which said no.
                CancelEventArgs e = new CancelEventArgs(true);
                typeof(ExplorerStartup).GetMethod("OnBeginShutdown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(new ExplorerStartup(), new object[] { e });

                Assert.True(e.Cancel);
                Assert.Equal("Field trip", AppCore.Current.Map.ChildItems.Single().Name);
            });
        }
    }
}
