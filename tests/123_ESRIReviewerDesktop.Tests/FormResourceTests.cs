/*
 * Builds the add-in's dialogs and controls and checks what they load from their resources: the
 * batch file filter, the image list, a severity round trip, and the layout of a custom check page
 * once it holds a check. Layout is judged by FormLayout.LayoutFaults together with OnGroupFrames,
 * which flags children lying outside a group box's display area. A dialog that needs an
 * application gets a HeldOnly proxy, so any call it makes on that object fails the test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using ESRI.Reviewer.Desktop.CheckPropertyPages;
using ESRI.Reviewer.Desktop.Dialogs;
using ReviewerDesktopTests;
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
                // Every call, property reads included, throws with the member's name. A dialog
                // that only stores the application passes, and one that uses it fails with the
                // member named.
                throw new InvalidOperationException("not expected: " + ((IMethodMessage)msg).MethodName);
            }
        }

        private static T Field<T>(object o, string name)
        {
            // Searches only the non-public fields declared on the runtime type itself, not its
            // base classes.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void FormsReadingTheirOwnResources_AreCreated()
        {
            // Each constructor loads its resources, and each using block disposes the form at
            // once.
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
                // The dialog is shown so that the layout check runs on a visible form.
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
                // The image list must hold exactly two images loaded from the resources.
                Assert.Equal(2, Field<ImageList>(dlg, "m_lstImages").Images.Count);
            }
        }

        /// <summary>
        /// Where the designer code places nothing a control stays at 0,0: inside a group box that is on its frame.
        /// </summary>
        private static IEnumerable<string> OnGroupFrames(Control parent)
        {
            // Recurses depth first, so each child's own faults come before the child's check
            // against its parent. When the parent is a GroupBox whose DisplayRectangle does not
            // fully contain the child's Bounds, one message naming both is added. For example, a
            // child at 0,0 inside a group box whose display area starts below its caption lies
            // partly outside that area and is reported.
            return parent.Controls.Cast<Control>().SelectMany(c => OnGroupFrames(c)
                .Concat(parent is GroupBox && !parent.DisplayRectangle.Contains(c.Bounds) ? new[] { c.Name + " lies on the frame of " + parent.Name } : new string[0]));
        }

        [Fact]
        public void CustomCheckPage_PlacesTheUsersDescriptionBelowTheChecks_OnceItLoadsACheck()
        {
            // the check as the batch job tree hands it to the page it opens
            var resourceTypes = new ResourceTypes();
            resourceTypes.Append(reviewerResourceType.reviewerGeodatabaseFeatureClassResource, "Feature Class");
            // Every parameter reads back null and ResourceToValidate is null, so the page loads
            // with default values only.
            IRevCheckConfig config = new HostObject(typeof(IRevCheckConfig)).Answering("GetParameter", args => null).Answering("SetParameter", args => null)
                .Holding("ResourceCollection", new HostObject(typeof(IRevResourceCollection)).Holding("ResourceToValidate", null).As<IRevResourceCollection>())
                .As<IRevCheckConfig>();
            object check = new HostObject(typeof(ESRI.Reviewer.Public.Engine.IRevCheck), typeof(ESRI.Reviewer.Public.Engine.IRevCheck2), typeof(IRevCheck))
                .Holding("Config", config).Holding("ResourceTypeEnum", resourceTypes).Holding("ParameterKey", "1").Holding("Name", "Check")
                .Holding("Description", "Finds what the check looks for.").GetTransparentProxy();
            ((IRevCheck)check).ApplicationHook = new HostObject(typeof(IApplication)).Holding("Document", null).As<IApplication>();
            var set = new HostSet();
            set.Add(check);
            using (var page = new RevCustomCheckPropertyPage())
            using (var host = new Form())
            {
                page.SetObjects(set);
                // The form is read through BasePropertyPage, where m_ipForm is declared, and then
                // placed in a shown top-level Form.
                var form = (Form)typeof(BasePropertyPage).GetField("m_ipForm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
                host.Controls.Add(form);
                host.Show();
                form.Show();
                // Only faults naming UserDescription count, so other layout issues on the page do
                // not fail this test.
                Assert.Empty(FormLayout.LayoutFaults(form).Concat(OnGroupFrames(form)).Where(fault => fault.Contains("UserDescription")));
            }
        }
    }
}
