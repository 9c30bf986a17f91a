/*
 * Opens the invalid geometry property page on a check built from HostObject. It checks that the
 * page's form shows the notes, severity and title stored in the check's config, and that read-only
 * mode disables the notes control. The config keeps its parameters in a local dictionary, so the
 * values CheckConfigHelperClass writes are the ones the page later reads. Private controls are
 * reached through Field, which walks base classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using ESRI.Reviewer.Desktop.CheckPropertyPages;
using ReviewerDesktopTests;
using Xunit;

namespace ESRI.Reviewer.Desktop.Tests
{
    /// <summary>
    /// A check's property page, opened the way the batch job tree opens it to edit a check.
    /// </summary>
    public class CheckPropertyPageTests
    {
        /// <summary>
        /// Walks from the runtime type up through each base class with DeclaredOnly, so a private
        /// field declared on a base class is still found. If no class declares the field, it throws
        /// MissingFieldException naming the runtime type.
        /// </summary>
        private static T Field<T>(object o, string strName)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, strName);
        }

        [Fact]
        public void InvalidGeometryPageLoadsTheChecksNotesSeverityTitleAndReadOnlyMode()
        {
            // The check's config, set up the way the composite check sets up a sub-check before opening its page.
            var parameters = new Dictionary<string, object>();
            // GetParameter returns null for keys never set, and SetParameter overwrites, so the
            // helper's writes below become the page's reads.
            IRevCheckConfig config = new HostObject(typeof(IRevCheckConfig))
                .Answering("GetParameter", args => parameters.TryGetValue((string)args[0], out object value) ? value : null)
                .Answering("SetParameter", args => parameters[(string)args[0]] = args[1])
                .Holding("ResourceCollection", null)
                .As<IRevCheckConfig>();
            var helper = new ESRI.Reviewer.Public.Engine.CheckConfigHelperClass();
            // Key "3" matches the check's ParameterKey below. The true value is the flag the page
            // should read to disable the notes group.
            helper.AddParameterToCheckConfig("3", "CompositeCheckReadonlyMode", config, true);
            helper.SetCheckNotesToCheckConfig(config, "Roads crossing the county line");
            helper.SetCheckSeverityToCheckConfig(config, 2);
            config.CheckTitle = "Invalid road geometry";

            var resourceTypes = new ResourceTypes();
            resourceTypes.Append(reviewerResourceType.reviewerGeodatabaseFeatureClassResource, "Feature Class");
            // One proxy answers casts to all three check interfaces, as a single COM object would.
            object check = new HostObject(typeof(ESRI.Reviewer.Public.Engine.IRevCheck), typeof(ESRI.Reviewer.Public.Engine.IRevCheck2), typeof(IRevCheck))
                .Holding("Config", config)
                .Holding("ResourceTypeEnum", resourceTypes)
                .Holding("ParameterKey", "3")
                .Holding("Name", "Invalid Geometry Check")
                .Holding("Description", "Finds features whose geometry is invalid.")
                .GetTransparentProxy();
            // The desktop hands its application to the check before opening the page.
            ((IRevCheck)check).ApplicationHook = new HostObject(typeof(IApplication)).Holding("Document", null).As<IApplication>();

            var set = new HostSet();
            set.Add(check);
            using (var page = new RevInvalidGeometryPropertyPage())
            {
                // Applies must accept a set holding this check before SetObjects loads it.
                Assert.True(page.Applies(set));
                page.SetObjects(set);

                // m_ipForm is declared on a base page class, which is why Field has to walk the
                // hierarchy.
                var form = Field<BaseReviewerPropertyPageForm>(page, "m_ipForm");
                RevNotesControl notes = Field<RevNotesControl>(form, "m_grpNotes");
                Assert.Equal("Roads crossing the county line", notes.NotesText);
                Assert.Equal(2, notes.NotesSeverity);
                Assert.Equal("Invalid road geometry", Field<TextBox>(form, "m_txtCheckTitle").Text);
                Assert.False(notes.Enabled);
            }
        }
    }
}
