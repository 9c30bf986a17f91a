using System.Reflection;
using ESRI.ArcGIS.Desktop.Framework;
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
    }
}
