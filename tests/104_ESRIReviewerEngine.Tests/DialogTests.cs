/*
 * Opens the select-workspace dialog modally over workspaces held in a HostSet and checks the list
 * it fills, its layout and the workspace it hands back. Work that must happen while the dialog is
 * up is posted with BeginInvoke from Shown. It therefore runs once the modal loop is pumping
 * messages, and it ends by clicking a button, which lets DoModal return.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using Xunit;

namespace ESRI.Reviewer.Engine.Tests
{
    /// <summary>
    /// Job 2: the dialogs open under the display and hand back what was chosen.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null and the
        /// GetValue call throw NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string strName)
        {
            return (T)o.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        private static HostSet Workspaces(params IWorkspace[] workspaces)
        {
            var set = new HostSet();
            foreach (IWorkspace ws in workspaces)
                set.Add(ws);
            return set;
        }

        [Fact]
        public void SelectWorkspaceDialog_OpensOverTheWorkspacesHandedIn_AndReturnsTheOneChosen()
        {
            var gdb = new HostWorkspace("/data/roads.gdb", esriWorkspaceType.esriLocalDatabaseWorkspace);
            var shapes = new HostWorkspace("/data/shapes", esriWorkspaceType.esriFileSystemWorkspace);
            using (var dlg = new RevSelectWorkspaceDialog2())
            {
                // gdb is handed in twice, yet two rows are asserted below, so a repeated workspace
                // ends up as one row.
                dlg.InitializeSet(Workspaces(gdb, shapes, gdb));
                bool laidOut = false;
                ListView lst = Field<ListView>(dlg, "lstWorkspaces");
                dlg.Shown += (s, e) => dlg.BeginInvoke(new Action(() =>
                {
                    // Shrunk to the workspace list, the list and the buttons stay inside the form, apart.
                    Button ok = Field<Button>(dlg, "cmdOK");
                    // Checked before the click closes the form, while the layout is live.
                    laidOut = dlg.ClientRectangle.Contains(ok.Bounds) && dlg.ClientRectangle.Contains(Field<Button>(dlg, "cmdCancel").Bounds)
                        && lst.Bottom < ok.Top && Field<GroupBox>(dlg, "grpWorkspace").Bottom < ok.Top;
                    lst.SelectedItems.Clear();
                    // Row 1 is the file system workspace, so shapes is what GetSelectedWorkspace
                    // must return.
                    lst.Items[1].Selected = true;
                    Field<Button>(dlg, "cmdOK").PerformClick();
                }));

                dlg.DoModal(0);

                Assert.Equal(2, lst.Items.Count);
                Assert.Equal("Personal", lst.Items[0].SubItems[1].Text);
                Assert.Equal("File System", lst.Items[1].SubItems[1].Text);
                Assert.Same(shapes, dlg.GetSelectedWorkspace());
                Assert.True(laidOut);
            }
        }

        [Fact]
        public void SelectWorkspaceDialog_TakesASingleWorkspaceWithoutAsking_AndCancelChoosesNone()
        {
            var gdb = new HostWorkspace("/data/roads.gdb", esriWorkspaceType.esriLocalDatabaseWorkspace);
            using (var dlg = new RevSelectWorkspaceDialog2())
            {
                dlg.InitializeSet(Workspaces(gdb));
                // No Shown handler is attached: with one workspace, DoModal must return without
                // any click and select it.
                dlg.DoModal(0);
                Assert.Same(gdb, dlg.GetSelectedWorkspace());
            }

            using (var dlg = new RevSelectWorkspaceDialog2())
            {
                dlg.InitializeSet(Workspaces(gdb, new HostWorkspace("/data/other.gdb", esriWorkspaceType.esriLocalDatabaseWorkspace)));
                // Cancel leaves no selection, so GetSelectedWorkspace returns null.
                dlg.Shown += (s, e) => dlg.BeginInvoke(new Action(() => Field<Button>(dlg, "cmdCancel").PerformClick()));
                dlg.DoModal(0);
                Assert.Null(dlg.GetSelectedWorkspace());
            }
        }
    }
}
