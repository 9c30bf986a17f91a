using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Desktop.CheckPropertyPages;
using ReviewerDesktopTests;
using Xunit;

namespace ESRI.Production.Reviewer.Desktop.Tests
{
    /// <summary>
    /// A check's property page, opened the way the batch job tree opens it to edit a check.
    /// </summary>
    public class CheckPropertyPageTests
    {
        /// <summary>
        /// GetField with DeclaredOnly finds only fields declared on that exact type, so the loop
        /// climbs from the runtime type through each base; a private field of a base page or form
        /// would otherwise be missed. When no level declares the name, MissingFieldException names
        /// the runtime type.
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
        public void ValidValueTablePageLoadsTheChecksNotesSeverityTitleAndReadOnlyMode()
        {
            // The check's config, set up the way the composite check sets up a sub-check before opening its page.
            var parameters = new Dictionary<string, object>();
            // GetParameter gives null for an unknown key and SetParameter stores by name, so
            // whatever the helper writes below is exactly what the page reads back.
            IRevCheckConfig config = new HostObject(typeof(IRevCheckConfig))
                .Answering("GetParameter", args => parameters.TryGetValue((string)args[0], out object value) ? value : null)
                .Answering("SetParameter", args => parameters[(string)args[0]] = args[1])
                .Holding("ResourceCollection", null)
                .As<IRevCheckConfig>();
            var helper = new CheckConfigHelperClass();
            // The flag is stored under key "7", the same key the check reports as its
            // ParameterKey; with it set to true the notes control is expected to be disabled.
            helper.AddParameterToCheckConfig("7", "CompositeCheckReadonlyMode", config, true);
            helper.SetCheckNotesToCheckConfig(config, "Land use codes outside the domain");
            helper.SetCheckSeverityToCheckConfig(config, 4);
            config.CheckTitle = "Land use codes";

            var resourceTypes = new ResourceTypes();
            // The check offers a table resource, the kind of check this page is expected to accept
            // in Applies.
            resourceTypes.Append(reviewerResourceType.reviewerTable, "Table");
            object check = new HostObject(typeof(IRevCheck), typeof(IRevCheck2))
                .Holding("Config", config)
                .Holding("ResourceTypeEnum", resourceTypes)
                .Holding("ParameterKey", "7")
                .Holding("Name", "Valid Value Table Check")
                .Holding("Description", "Finds rows whose values are not in the valid value table.")
                .GetTransparentProxy();
            // The desktop hands its application to the check before opening the page.
            ((IRevCheck)check).ApplicationHook = new HostObject(typeof(IApplication)).Holding("Document", null).As<IApplication>();

            // The set stands in for the one the tree hands the page; SetObjects loads the single
            // check in it.
            var set = new HostSet();
            set.Add(check);
            using (var page = new RevVVTPropertyPage())
            {
                // Applies is asked before SetObjects, in the order a page is opened.
                Assert.True(page.Applies(set));
                page.SetObjects(set);

                // m_ipForm may be declared on a base page class, which is why Field walks the
                // hierarchy.
                var form = Field<BaseReviewerPropertyPageForm>(page, "m_ipForm");
                RevNotesControl notes = Field<RevNotesControl>(form, "m_grpNotes");
                Assert.Equal("Land use codes outside the domain", notes.NotesText);
                Assert.Equal(4, notes.NotesSeverity);
                Assert.Equal("Land use codes", Field<TextBox>(form, "m_txtCheckTitle").Text);
                // The disabled notes control reflects the read-only mode stored under parameter
                // key 7.
                Assert.False(notes.Enabled);
            }
        }

        [Fact]
        public void NotesSeverityTakesTheMinusOneItsGetterGivesWhenNoneIsChosen()
        {
            // A page saves -1 when no severity is chosen and sets it back on the control when the check is reopened.
            using (var notes = new RevNotesControl())
            {
                // A real severity is set first, so the -1 that follows is seen replacing a value
                // rather than staying at a default.
                notes.NotesSeverity = 3;
                Assert.Equal(3, notes.NotesSeverity);
                notes.NotesSeverity = -1;
                Assert.Equal(-1, notes.NotesSeverity);
            }
        }
    }
}
