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
using DesignForms.Tests;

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
                Assert.Empty(FormLayout.LayoutFaults(dlg));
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
