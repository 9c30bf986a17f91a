using System;
using System.Reflection;
using System.Windows.Forms;
using ESRI.PLTS.Framework.Dialogs;
using Xunit;

namespace ESRI.PLTS.Framework.Tests
{
    /// <summary>
    /// The docking manager's tree of dockable objects for a layout.
    /// </summary>
    public class DockingManagerFormTests
    {
        /// <summary>
        /// Deleting the last nested object under a toolbar selects its sibling above it.
        /// </summary>
        [Fact]
        public void DeletingTheLastNestedObject_SelectsItsSibling()
        {
            using (var form = new DockingManagerForm())
            {
                IntPtr hWnd = form.Handle;
                var tree = (TreeView)typeof(DockingManagerForm).GetField("SelectedDockableObjectsTreeview", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                TreeNode toolbar = tree.Nodes.Add("Editor");
                toolbar.Nodes.Add("Snapping");
                toolbar.Nodes.Add("Topology");
                tree.SelectedNode = toolbar.Nodes.Add("Attributes");

                typeof(DockingManagerForm).GetMethod("DeleteObjectButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

                Assert.Equal(new[] { "Snapping", "Topology" }, new[] { toolbar.Nodes[0].Text, toolbar.Nodes[1].Text });
                Assert.Equal("Topology", tree.SelectedNode.Text);
            }
        }
    }
}
