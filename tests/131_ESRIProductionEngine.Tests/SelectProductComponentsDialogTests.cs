/*
 * Drives SelectProductComponentsDialog through Initialize and DoModal and checks what the user
 * sees. The Shown handler runs inside the modal loop, so it copies the list rows, their status
 * column and the workspace text into locals, checks one row and presses Cancel to end DoModal. The
 * asserts after DoModal compare those copies and confirm that Cancel discards the checked row.
 */
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Xunit;

namespace ESRI.Production.Engine.Tests
{
    public class SelectProductComponentsDialogTests
    {
        private static T Field<T>(object o, string name)
        {
            // Reads a private instance field by reflection; a wrong name makes GetField return
            // null, so GetValue throws, and a wrong type fails the cast.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void DoModal_ListsTheSupportedExtensions_InstalledOnesEnabled_AndCancelReturnsNoSelection()
        {
            var dialog = new SelectProductComponentsDialog();
            // Four supported names and two installed ones: the dialog lists three rows, leaves out
            // "production mapping", and enables Nautical although it is installed as "NAUTICAL",
            // so the installed match ignores case.
            dialog.Initialize(@"C:\data\library.gdb", productionDataWorkspaceType.productionLibrary,
                new StringList("Aeronautical", "production mapping", "Nautical", "Topographic"),
                new StringList("NAUTICAL", "Aeronautical"));
            string[] listed = null;
            bool[] enabled = null;
            string[] status = null;
            string workspace = null;
            dialog.Shown += delegate
            {
                var list = Field<UltraListView>(dialog, "m_ComponentsListView");
                listed = new string[list.Items.Count];
                enabled = new bool[list.Items.Count];
                status = new string[list.Items.Count];
                for (int i = 0; i < list.Items.Count; i++)
                {
                    listed[i] = list.Items[i].Text;
                    enabled[i] = list.Items[i].Enabled;
                    status[i] = list.Items[i].SubItems["Status"].Text;
                }
                workspace = Field<Control>(dialog, "m_SelectedWorkspaceTextBox").Text;
                // Row 1 is Nautical; checking it before Cancel shows that SelectedComponents stays
                // null even with a checked row.
                list.Items[1].CheckState = CheckState.Checked;
                Field<Button>(dialog, "CancelButton").PerformClick();
            };

            // Returns only after the Shown handler's Cancel press closes the dialog.
            dialog.DoModal(0);

            Assert.Equal("Select Product Library Extensions", dialog.Text);
            Assert.Equal(@"C:\data\library.gdb", workspace);
            Assert.Equal(new[] { "Aeronautical", "Nautical", "Topographic" }, listed);
            Assert.Equal(new[] { true, true, false }, enabled);
            Assert.Equal(new[] { "Installed", "Installed", "Not available" }, status);
            Assert.True(dialog.WasCanceled);
            Assert.Null(dialog.SelectedComponents);
        }
    }
}
