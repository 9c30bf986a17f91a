/*
 * Checks the repair dialog's built layout and, separately, the broken-links control it contains,
 * which is created by type name and driven through reflection. Each test instance makes its own
 * folder tree holding images/2010, so a path to images/2011 counts as missing, and Dispose removes
 * the tree. The control is fed a comma-separated path list through Initialize, and its tree, its
 * next-broken button and GetMappedPathsList are then checked against that list.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ESRI.ArcGIS.MosaicDatasetUI.Tests
{
    // The dialog's Load queries the engine's path parameters (a native class), so the dialog is
    // built here and its links control is shown in a host window the way DoModal places it.
    public class RepairDialogTests : IDisposable
    {
        /// <summary>
        /// A relative path, so the folders sit under the working directory; xUnit builds a new
        /// instance for each test, so each test gets fresh folders.
        /// </summary>
        readonly string root = "repair_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public RepairDialogTests()
        {
            Directory.CreateDirectory(Path.Combine(root, "images", "2010"));
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Searches the whole control tree; Single throws when the name matches no control of type
        /// T, or more than one.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().Single();
        }

        static UserControl NewLinksControl()
        {
            return (UserControl)Activator.CreateInstance(typeof(RepairDialog).Assembly.GetType("ESRI.ArcGIS.MosaicDatasetUI.RepairBrokenLinksCtrl"));
        }

        static object Call(object target, string method, params object[] args)
        {
            // GetMethod without binding flags finds only public methods, and it throws when the
            // name is overloaded.
            return target.GetType().GetMethod(method).Invoke(target, args);
        }

        [Fact]
        public void RepairDialog_BuildsItsLayout_AndTheLinksControlShowsBrokenPaths()
        {
            using (var dialog = new RepairDialog())
            {
                Assert.Equal("OK", Find<Button>(dialog, "ButtonOK").Text);
                Assert.Equal(2, Find<NumericUpDown>(dialog, "PathDepthControl").Value);
                Assert.Null(dialog.MosaicDataset);
            }

            var sep = Path.DirectorySeparatorChar;
            string present = root + sep + "images" + sep + "2010";
            string missing = root + sep + "images" + sep + "2011";
            using (var host = new Form())
            {
                var links = NewLinksControl();
                host.Controls.Add(links);
                host.Show();
                Call(links, "Initialize", present + "," + missing);

                var tree = Find<TreeView>(links, "LinksTreeView");
                TreeNode images = tree.Nodes[0].Nodes[0];
                Assert.Equal(new[] { "2010", "2011" }, images.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                Assert.Equal(0, images.Nodes[0].ImageIndex);
                // Index 0 marks the folder that exists and index 2 the one that does not.
                Assert.Equal(2, images.Nodes[1].ImageIndex);

                // "next broken" walks from the first node to the missing folder.
                Find<Button>(links, "MoveToNextBrokenLinkCmdBtn").PerformClick();
                Assert.Equal("2011", tree.SelectedNode.Text);
                Assert.Equal(missing, tree.SelectedNode.FullPath);

                // Nothing was remapped: every path maps to itself.
                Assert.Equal(present + "|" + present + "," + missing + "|" + missing + ",", Call(links, "GetMappedPathsList"));
                Assert.False((bool)links.GetType().GetProperty("HasBeenEdited").GetValue(links, null));
            }
        }

        [Fact]
        public void LinksControl_HasNoMapping_BeforeItIsInitialized_AndKeepsEmptyEntriesInPlace()
        {
            var links = NewLinksControl();
            Assert.Equal(string.Empty, Call(links, "GetMappedPathsList"));

            using (var host = new Form())
            {
                host.Controls.Add(links);
                host.Show();
                Call(links, "Initialize", "a, ,b");
                // The whitespace-only middle entry comes back as an empty pair, "|,", still
                // between a and b.
                Assert.Equal("a|a,|,b|b,", Call(links, "GetMappedPathsList"));
            }
        }
    }
}
