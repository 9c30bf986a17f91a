using System.Web.UI;
using ESRI.ArcGIS.ADF.ArcGISServer.Editor;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using Xunit;

namespace ArcGISServerEditor.Tests
{
    /// <summary>
    /// The task's web configurator on a page, validated as a configuration page does it.
    /// </summary>
    public class EditorTaskWebConfiguratorTests
    {
        [Fact]
        public void ValidateResourcesSearchesThePageWithoutAdditionalControls()
        {
            Page page = new Page();
            MapResourceManager manager = new MapResourceManager();
            manager.ID = "MapResourceManager1";
            page.Controls.Add(manager);
            EditorTaskWebConfigurator configurator = new EditorTaskWebConfigurator();
            page.Controls.Add(configurator);

            string message;
            // The page's manager holds no local map service, so validation fails with its message.
            Assert.False(configurator.ValidateResources(out message));
            Assert.Equal("No map service is available for the editor task. Set a map resource first.", message);
        }
    }
}
