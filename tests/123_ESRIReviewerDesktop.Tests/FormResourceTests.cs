using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Desktop.CheckPropertyPages;
using ESRI.Reviewer.Desktop.Dialogs;
using Xunit;

namespace ESRI.Reviewer.Desktop.Tests
{
    /// <summary>
    /// The add-in's dialogs and controls build their layout, lists, images and file filters from their
    /// embedded resources.
    /// </summary>
    public class FormResourceTests
    {
        /// <summary>
        /// A host object the dialogs only hold on to: any call made on it fails the test.
        /// </summary>
        private class HeldOnly : RealProxy
        {
            public HeldOnly(Type t) : base(t) { }

            public override IMessage Invoke(IMessage msg)
            {
                throw new InvalidOperationException("not expected: " + ((IMethodMessage)msg).MethodName);
            }
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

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
        public void FormsReadingTheirOwnResources_AreCreated()
        {
            using (new RevLocationErrorViewerDialog()) { }
            using (new RevPropertyPageDialog()) { }
            using (new CreateCheckPropertyPageDialog()) { }
            using (new RevWorkspaceControl()) { }
            using (new RevReportingDialog((IApplication)new HeldOnly(typeof(IApplication)).GetTransparentProxy())) { }
        }

        [Fact]
        public void BatchValidateDialog_Opens_AndBrowsesForBatchJobs()
        {
            using (var dlg = new BatchValidateDialog())
            {
                Assert.Equal("Batch jobs (*.rbj)|*.rbj|All files (*.*)|*.*", Field<OpenFileDialog>(dlg, "dlgOpenWindow").Filter);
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
                notes.NotesSeverity = 2;
                Assert.Equal(2, notes.NotesSeverity);
            }
        }

        [Fact]
        public void SetDataSourceDialog_IsCreatedWithItsPathImages()
        {
            using (var dlg = new RevSetDataSourceDialog())
            {
                Assert.Equal(2, Field<ImageList>(dlg, "m_lstImages").Images.Count);
            }
        }
    }
}
