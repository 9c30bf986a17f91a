/*
 * Checks that a second Initialize replaces the workspace dialog's list instead of adding to it,
 * and that it leaves the caller's dictionary untouched. The list control is read from its private
 * field through reflection.
 */
using System.Collections.Generic;
using System.Reflection;
using ESRI.ArcGIS.Geodatabase;
using Infragistics.Win.UltraWinListView;
using ReviewerDesktopTests;
using Xunit;

namespace ESRI.Reviewer.Desktop.Tests
{
    /// <summary>
    /// The batch job workspace picker as batch validation drives it: initialized with the map's workspaces.
    /// </summary>
    public class BatchJobWorkspaceDialogTests
    {
        /// <summary>
        /// Each workspace answers Type with a local database and PathName with the given path. Any
        /// other member it is asked for throws NotSupportedException.
        /// </summary>
        private static IWorkspace Workspace(string strPath)
        {
            return new HostObject(typeof(IWorkspace))
                .Holding("Type", esriWorkspaceType.esriLocalDatabaseWorkspace)
                .Holding("PathName", strPath)
                .As<IWorkspace>();
        }

        [Fact]
        public void InitializedAgain_ListsOnlyTheNewWorkspaces_AndLeavesTheFirstCallersDictionaryWhole()
        {
            var first = new Dictionary<string, IWorkspace> { { "a", Workspace("/data/a.gdb") }, { "b", Workspace("/data/b.gdb") } };
            var second = new Dictionary<string, IWorkspace> { { "c", Workspace("/data/c.gdb") } };
            using (RevBatchJobWorkspaceDialog dialog = new RevBatchJobWorkspaceDialog())
            {
                dialog.Initialize(null, first);
                dialog.Initialize(null, second);

                UltraListView list = (UltraListView)typeof(RevBatchJobWorkspaceDialog)
                    .GetField("m_lboxWorkspaces", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                // Only "c" remains, so the second Initialize dropped the entries from the first.
                Assert.Equal(1, list.Items.Count);
                Assert.Equal("c", list.Items[0].Key);
                // The first dictionary still holds both entries, so the dialog did not remove
                // items from what it was handed.
                Assert.Equal(2, first.Count);
            }
        }
    }
}
