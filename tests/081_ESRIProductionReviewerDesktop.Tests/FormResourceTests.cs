using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Desktop.CheckPropertyPages;
using ReviewerDesktopTests;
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
                // The filter pairs each label with its pattern, separated by "|": two entries,
                // .rbj batch jobs and all files.
                Assert.Equal("Batch jobs (*.rbj)|*.rbj|All files (*.*)|*.*", browse.Filter);
                dlg.Show();
                // Show makes the form visible without running a message loop, and the layout
                // faults are read after that.
                Assert.True(dlg.Visible);
                Assert.Empty(FormLayout.LayoutFaults(dlg));
                dlg.Close();
            }
        }

        [Fact]
        public void MiniBrowserDialog_ShowsEveryControlInsideItsWindow_AndCountsOnOneLine()
        {
            // the mini browser's window as ReviewerMiniBrowser creates it
            using (var dlg = new ReviewerMiniBrowserDialog())
            {
                dlg.Show();
                FormLayout.AssertLaidOut(dlg);
                Assert.Empty(FormLayout.LayoutFaults(dlg));
                // "[current] of [total]", left to right on one line
                Control[] counter = new[] { "txtCurError", "lblOf", "txtTotalErrors" }.Select(n => dlg.Controls.Find(n, true)[0]).ToArray();
                // The three controls must follow each other left to right without overlap, and
                // each must share some vertical span with the first; for example txtCurError from
                // Top 10 to Bottom 30 accepts lblOf from Top 12 to Bottom 28. When the check
                // fails, the message lists each name with its bounds.
                Assert.True(counter[0].Right <= counter[1].Left && counter[1].Right <= counter[2].Left
                    && counter.All(c => c.Top < counter[0].Bottom && c.Bottom > counter[0].Top), string.Join(" ", counter.Select(c => c.Name + c.Bounds)));
                dlg.Close();
            }
        }

        [Fact]
        public void NotesControl_TakesAndGivesBackTheCheckSeverity()
        {
            using (var notes = new RevNotesControl())
            {
                // The severity set on the control must come back unchanged from its getter.
                notes.NotesSeverity = 4;
                Assert.Equal(4, notes.NotesSeverity);
            }
        }

        /// <summary>
        /// Where the designer code places nothing a control stays at 0,0: inside a group box that is on its frame.
        /// </summary>
        private static IEnumerable<string> OnGroupFrames(Control parent)
        {
            // Recurses into every child first, then, when the parent is a GroupBox, reports each
            // direct child whose bounds are not wholly inside its DisplayRectangle, the area
            // within the frame and caption. A control the designer never placed sits at 0,0, which
            // is on the frame, so it is reported here.
            return parent.Controls.Cast<Control>().SelectMany(c => OnGroupFrames(c)
                .Concat(parent is GroupBox && !parent.DisplayRectangle.Contains(c.Bounds) ? new[] { c.Name + " lies on the frame of " + parent.Name } : new string[0]));
        }

        [Fact]
        public void CheckPageForms_PlaceTheirOwnControls_OnceTheirPageLoadsACheck()
        {
            // Each entry pairs a page with the resource types its check must offer and the names
            // of the controls whose faults count; faults on any other control are ignored.
            var pages = new (BasePropertyPage Page, reviewerResourceType[] Resources, string[] Controls)[]
            {
                // the user's description box below the check's description
                (new RevCustomCheckPropertyPage(), new[] { reviewerResourceType.reviewerTable }, new[] { "m_lblUserDescription", "m_txtUserDescription" }),
                // the standards list left of its button, below the workspace and folder the metadata is read from
                (new RevMetadataPropertyPage(), new[] { reviewerResourceType.reviewerFeatureworkspace, reviewerResourceType.reviewerFolder }, new[] { "cmbMetadataStandard", "btnSelectCustom" }),
            };
            foreach (var page in pages)
            {
                // the check as the batch job tree hands it to the page it opens
                var resourceTypes = new ResourceTypes();
                foreach (reviewerResourceType type in page.Resources)
                    resourceTypes.Append(type, type.ToString());
                // The config answers every parameter with null and ignores writes, and its
                // resource collection has no resource to validate, so the page loads with its
                // default values.
                IRevCheckConfig config = new HostObject(typeof(IRevCheckConfig)).Answering("GetParameter", args => null).Answering("SetParameter", args => null)
                    .Holding("ResourceCollection", new HostObject(typeof(IRevResourceCollection)).Holding("ResourceToValidate", null).As<IRevResourceCollection>())
                    .As<IRevCheckConfig>();
                object check = new HostObject(typeof(IRevCheck), typeof(IRevCheck2)).Holding("Config", config)
                    .Holding("ResourceTypeEnum", resourceTypes).Holding("ParameterKey", "1").Holding("Name", "Check")
                    .Holding("Description", "Finds what the check looks for.").GetTransparentProxy();
                ((IRevCheck)check).ApplicationHook = new HostObject(typeof(IApplication)).Holding("Document", null).As<IApplication>();
                var set = new HostSet();
                set.Add(check);
                // The page and a bare host form are disposed after each pass; the page's form is
                // added to the host and both are shown before the layout is checked.
                using (page.Page)
                using (var host = new Form())
                {
                    page.Page.SetObjects(set);
                    var form = (Form)typeof(BasePropertyPage).GetField("m_ipForm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page.Page);
                    host.Controls.Add(form);
                    host.Show();
                    form.Show();
                    // Only faults whose text contains one of this page's control names fail the
                    // test.
                    Assert.Empty(FormLayout.LayoutFaults(form).Concat(OnGroupFrames(form)).Where(fault => page.Controls.Any(fault.Contains)));
                }
            }
        }
    }
}
