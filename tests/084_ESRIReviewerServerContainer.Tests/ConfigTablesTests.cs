using System.IO;
using System.Linq;
using ESRI.ReviewerServer.Container.ConfigurationManager;
using Xunit;

namespace ESRI.ReviewerServer.Container.Tests
{
    /// <summary>
    /// The configuration manager the container registers: a folder tree of XML key/value tables,
    /// where table "A\B" is the file A/B.xml.
    /// </summary>
    public class ConfigTablesTests
    {
        [Fact]
        public void ShippedTablesLoadUnderTheirNames()
        {
            var manager = new CfgManager();
            manager.Load(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Config"));

            Assert.Contains(@"BatchValidation\QuartzConfig", manager.GetAllTableNames());
            Assert.Equal("10", manager.GetValueFromTable(@"BatchValidation\BatchValidation", "uploadsMaxSizeInMegaBytes"));
            Assert.Contains("OBJECTID", manager.GetValueFromTable(@"Browser\Browser", "asteriskQueryFields"));
        }

        [Fact]
        public void SavedTablesLoadBackWithTheirValues()
        {
            string folder = Path.Combine(Path.GetTempPath(), "cfgtables-" + System.Guid.NewGuid().ToString("N"));
            try
            {
                var manager = new CfgManager();
                manager.AddTable(@"Browser\Browser");
                manager.SetValueOnTable(@"Browser\Browser", "invalidQueryFields", "SHAPE");
                manager.AddTable("Top");
                manager.SetValueOnTable("Top", "k", "v & <w>");
                manager.Save(folder);

                Assert.True(File.Exists(Path.Combine(folder, "Browser", "Browser.xml")));

                var reloaded = new CfgManager();
                reloaded.Load(folder);
                Assert.Equal("SHAPE", reloaded.GetValueFromTable(@"Browser\Browser", "invalidQueryFields"));
                Assert.Equal("v & <w>", reloaded.GetValueFromTable("Top", "k"));

                reloaded.DropKeyFromTable("Top", "k");
                Assert.False(reloaded.GetAllKeys("Top").Contains("k"));
            }
            finally
            {
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }
    }
}
