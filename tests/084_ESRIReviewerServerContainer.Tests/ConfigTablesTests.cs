/*
 * Checks the configuration manager and the bootstrap install. The first test loads the Config
 * folder beside the test assembly and reads values by table name and key. The second runs the
 * container's installer and then the embedded bootstrap, and checks that registered components
 * come from each expected assembly. The third builds two tables in memory, saves them to a new
 * temp folder, reloads them into a second manager and drops a key, deleting the folder afterwards
 * whether the asserts pass or not.
 */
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
            // BaseDirectory is the test output folder, so the Config tree has to be present there
            // for Load to find it.
            manager.Load(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Config"));

            Assert.Contains(@"BatchValidation\QuartzConfig", manager.GetAllTableNames());
            Assert.Equal("10", manager.GetValueFromTable(@"BatchValidation\BatchValidation", "uploadsMaxSizeInMegaBytes"));
            Assert.Contains("OBJECTID", manager.GetValueFromTable(@"Browser\Browser", "asteriskQueryFields"));
        }

        // Construct's first step after the licence check (ApplicationModules): the embedded bootstrap installs the
        // modules and mediators it names by type, each found in an assembly beside the container.
        [Fact]
        public void BootstrapInstallsTheModulesAndMediatorsItNames()
        {
            var container = new Castle.Windsor.WindsorContainer();
            container.Install(new WindsorInstaller());
            ConfigUtilities.InstallFromBootstrapEmbedded(container, "bootstrap.DataReviewerServer.xml");

            // Gathers the assembly name of every registered component's implementation; every
            // service is assignable to object, so this covers all handlers.
            string[] names = container.Kernel.GetAssignableHandlers(typeof(object)).Select(h => h.ComponentModel.Implementation.Assembly.GetName().Name).ToArray();
            foreach (string assembly in new[] { "BatchValidation.Engine", "BatchValidation.Server", "Dashboard.Engine", "Dashboard.Server", "Browser.Engine", "Browser.Server", "Utilities.Server" })
                Assert.Contains("ESRI.ReviewerServer." + assembly, names);
        }

        [Fact]
        public void SavedTablesLoadBackWithTheirValues()
        {
            // A GUID in the folder name keeps each run's folder new, so the reload sees only what
            // this test saved.
            string folder = Path.Combine(Path.GetTempPath(), "cfgtables-" + System.Guid.NewGuid().ToString("N"));
            try
            {
                var manager = new CfgManager();
                manager.AddTable(@"Browser\Browser");
                manager.SetValueOnTable(@"Browser\Browser", "invalidQueryFields", "SHAPE");
                manager.AddTable("Top");
                // The value holds &, < and >, so saving and loading must escape and restore them
                // for the later equality check to pass.
                manager.SetValueOnTable("Top", "k", "v & <w>");
                manager.Save(folder);

                // The table named Browser\Browser is stored as Browser.xml inside a Browser
                // subfolder.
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
                // Cleanup runs even after a failed assert; the Exists check covers a failure
                // before Save created the folder.
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }
    }
}
