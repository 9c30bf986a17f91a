using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.Production.Reviewer.Desktop.CheckPropertyPages;
using Xunit;

namespace ESRI.Production.Reviewer.Desktop.Tests
{
    /// <summary>
    /// The add-in's dialogs and controls take their layout, lists and file filters from their embedded resources.
    /// </summary>
    public class FormResourceTests
    {
        /// <summary>
        /// A button, check box, group box or tab page with no caption, or two sibling controls on top of each other.
        /// </summary>
        private static string[] LayoutFaults(Control parent)
        {
            var faults = new System.Collections.Generic.List<string>();
            var kids = parent.Controls.Cast<Control>().ToList();
            foreach (Control c in kids)
            {
                if ((c is ButtonBase || c is GroupBox || c is TabPage) && c.Text.Length == 0)
                    faults.Add(c.Name + " has no text");
                faults.AddRange(LayoutFaults(c));
            }
            var placed = kids.Where(c => c.Dock == DockStyle.None && !(parent is TabControl) && !(c is PictureBox) && !(c is Label && c.Text.Length == 0)).ToList();
            for (int i = 0; i < placed.Count; i++)
                for (int j = i + 1; j < placed.Count; j++)
                    if (placed[i].Bounds.IntersectsWith(placed[j].Bounds))
                        faults.Add(placed[i].Name + " overlaps " + placed[j].Name);
            return faults.ToArray();
        }

        [Fact]
        public void BatchValidateDialog_Opens_AndBrowsesForBatchJobs()
        {
            using (var dlg = new BatchValidateDialog())
            {
                var browse = (OpenFileDialog)typeof(BatchValidateDialog).GetField("dlgOpenWindow", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
                Assert.Equal("Batch jobs (*.rbj)|*.rbj|All files (*.*)|*.*", browse.Filter);
                dlg.Show();
                Assert.True(dlg.Visible);
                Assert.Empty(LayoutFaults(dlg));
                dlg.Close();
            }
        }

        [Fact]
        public void NotesControl_TakesAndGivesBackTheCheckSeverity()
        {
            using (var notes = new RevNotesControl())
            {
                notes.NotesSeverity = 4;
                Assert.Equal(4, notes.NotesSeverity);
            }
        }
    }
}
