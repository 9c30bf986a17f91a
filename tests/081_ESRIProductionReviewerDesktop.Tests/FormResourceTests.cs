using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.Production.Reviewer.Desktop.CheckPropertyPages;
using Xunit;
using DesignForms.Tests;

namespace ESRI.Production.Reviewer.Desktop.Tests
{
    /// <summary>
    /// The add-in's dialogs and controls take their layout, lists and file filters from their embedded resources.
    /// </summary>
    public class FormResourceTests
    {

        [Fact]
        public void BatchValidateDialog_Opens_AndBrowsesForBatchJobs()
        {
            using (var dlg = new BatchValidateDialog())
            {
                var browse = (OpenFileDialog)typeof(BatchValidateDialog).GetField("dlgOpenWindow", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
                Assert.Equal("Batch jobs (*.rbj)|*.rbj|All files (*.*)|*.*", browse.Filter);
                dlg.Show();
                Assert.True(dlg.Visible);
                Assert.Empty(FormLayout.LayoutFaults(dlg));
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
