/*
 * Exercises the schema wizard's forms against ComObject proxies, which answer only the members
 * each test gives them. The tests cover WizardForm navigation and cancel, and WorkspacePropsForm
 * listing a model's domains with their properties and codes. They also cover resource string
 * lookup and localization, GNPropsForm marking connected subtypes, closing the existing-object
 * dialog, and GConstants' setting and table-name checks. The network test sets the static
 * GConstants.g_pModel and clears it in a finally block, so no other test sees that model.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.Geodatabase;
using Xunit;

namespace CaseUI.SchemaGenerationWizard.Tests
{
    public class WizardTests
    {
        /// <summary>
        /// Controls are searched by name at any depth. Single throws if no control, or more than
        /// one, of type T has that name.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().Single();
        }

        // The model's workspace as the CASE tools hand it to the workspace form: its domains, one
        // range domain and one coded value domain.
        static IUWorkspace ModelWorkspace()
        {
            // The range domain also answers as IRangeDomain. Its bounds 10.0 and 900.0 must show
            // as "10" and "900".
            var range = ComObject.Create<IDomain>(new
            {
                Description = "Pipe diameter",
                FieldType = esriFieldType.esriFieldTypeDouble,
                Type = esriDomainType.esriDTRange,
                SplitPolicy = esriSplitPolicyType.esriSPTDefaultValue,
                MergePolicy = esriMergePolicyType.esriMPTDefaultValue,
                MinValue = 10.0,
                MaxValue = 900.0
            }, typeof(IRangeDomain));
            // ComObject strips "get_" only from calls with no arguments, so indexed getters are
            // keyed "get_Value" and "get_Name". Index 0 gives code 1 named Steel, and index 1
            // gives code 2 named Copper.
            var coded = ComObject.Create<IDomain>(new
            {
                Description = "Material",
                FieldType = esriFieldType.esriFieldTypeInteger,
                Type = esriDomainType.esriDTCodedValue,
                SplitPolicy = esriSplitPolicyType.esriSPTDuplicate,
                MergePolicy = esriMergePolicyType.esriMPTSumValues,
                CodeCount = 2,
                get_Value = new Func<int, object>(i => i + 1),
                get_Name = new Func<int, string>(i => i == 0 ? "Steel" : "Copper")
            }, typeof(ICodedValueDomain));
            // D1 and D2 are the IDs that get_DomainByID looks up.
            var domains = new[]
            {
                ComObject.Create<IUDomain>(new { ID = "D1", Name = "Diameter", DomainDefinition = range }),
                ComObject.Create<IUDomain>(new { ID = "D2", Name = "Material", DomainDefinition = coded })
            };
            // The workspace also answers as IUDomains. An unknown ID returns null through
            // FirstOrDefault.
            return ComObject.Create<IUWorkspace>(new
            {
                DomainCount = domains.Length,
                get_Domain = new Func<int, IUDomain>(i => domains[i]),
                get_DomainByID = new Func<string, IUDomain>(id => domains.FirstOrDefault(d => d.ID == id))
            }, typeof(IUDomains));
        }

        static string[] Rows(ListView list)
        {
            // Each row is rendered as its text, "=" and its second column, so an item without a
            // subitem would throw.
            return list.Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void Wizard_StepsBetweenItsPages_AndTheWorkspaceFormShowsTheModelsDomains()
        {
            using (var wizard = new WizardForm())
            {
                wizard.Show();
                var pages = Find<TabControl>(wizard, "WizardTabControl");
                Find<Button>(wizard, "_cmdNav_3").PerformClick();      // Next: intro -> model source
                Assert.Equal("_fraStep_1", pages.SelectedTab.Name);
                // The database box must be usable on the model source step.
                Assert.True(Find<Control>(wizard, "txtDatabase").Enabled);
                Find<Button>(wizard, "_cmdNav_2").PerformClick();      // Back
                Assert.Equal("_fraStep_0", pages.SelectedTab.Name);
                Find<Button>(wizard, "_cmdNav_1").PerformClick();      // Cancel
                // Cancel must both set WasCanceled and hide the wizard.
                Assert.True(wizard.WasCanceled);
                Assert.False(wizard.Visible);
            }

            using (var form = new WorkspacePropsForm())
            {
                // Init runs before Show so that the lists are filled when the form first appears.
                form.Init(ModelWorkspace());
                form.Show();
                var domains = Find<ListView>(form, "lvwDomains");
                // The first column is the domain's Name and the second its Description.
                Assert.Equal(new[] { "Diameter=Pipe diameter", "Material=Material" }, Rows(domains));
                Assert.Equal("Workspace Properties", form.Text);

                // The first domain is selected: its properties, with the range bounds.
                var props = Rows(Find<ListView>(form, "lvwDomainProps"));
                Assert.Contains("Domain Type=Range Domain", props);
                Assert.Contains("Minimum Value=10", props);
                Assert.Contains("Maximum Value=900", props);
                // A range domain has no codes, so the codes list stays empty.
                Assert.Empty(Find<ListView>(form, "lvwCodes").Items);
            }
        }

        [Fact]
        public void WorkspaceForm_ListsTheCodesOfACodedValueDomain()
        {
            using (var form = new WorkspacePropsForm())
            {
                form.Init(ModelWorkspace());
                form.Show();
                var domains = Find<ListView>(form, "lvwDomains");
                // The first domain is deselected before the second is selected, so the property
                // and code lists switch to the coded domain.
                domains.Items[0].Selected = false;
                domains.Items[1].Selected = true;

                Assert.Contains("Domain Type=Coded Value Domain", Rows(Find<ListView>(form, "lvwDomainProps")));
                Assert.Equal(new[] { "1=Steel", "2=Copper" }, Rows(Find<ListView>(form, "lvwCodes")));
            }
        }

        [Fact]
        public void Resources_AreLookedUpByTheirId_AndFormsAreLocalizedByTag()
        {
            // The <CRLF> marker is expected as literal text, exactly as stored. An ID with no
            // resource returns null.
            Assert.Equal("The Schema Wizard requires a Standard or Advanced license.<CRLF>No such license is available.", WizardUIUtils.GetString(721));
            Assert.Null(WizardUIUtils.GetString(999999));

            using (var wizard = new WizardForm())
            {
                Form form = wizard;
                // LoadResStrings takes its form by ref, hence the Form variable.
                WizardUIUtils.LoadResStrings(ref form);
                Assert.Equal("Schema Wizard", wizard.Text);
                // Only the form's own controls are localized; the buttons inside the navigation
                // panel keep their designer text.
                Assert.Equal("&Next >", Find<Button>(wizard, "_cmdNav_3").Text);
            }
        }

        // A network as the model hands it to the network form: an edge class and a junction class,
        // one subtype each, joined by a junction rule whose default junction is the valve.
        [Fact]
        public void NetworkForm_OpensWithTheFirstClassesConnectedSubtypesMarked()
        {
            var main = ComObject.Create<IUSubtype>(new { ID = "ST1", Name = "Main" });
            var valve = ComObject.Create<IUSubtype>(new { ID = "ST2", Name = "Valve" });
            // The rule also answers as IUConnectivityRule, which get_ConnectivityRule casts it to.
            var rule = ComObject.Create<IUJunctionRule>(new { ID = "R1", EdgeSubtype = main, JunctionSubtype = valve, DefaultJunction = true }, typeof(IUConnectivityRule));
            // The feature class lambdas capture this variable, so they return the network assigned
            // to gn further down, not null.
            IUGeometricNetwork gn = null;
            Func<string, string, esriFeatureType, IUSubtype, IUFeatureClass> fc = (id, name, type, st) =>
                ComObject.Create<IUFeatureClass>(new
                {
                    ID = id, ModelName = name, FeatureType = type, SubtypeCount = 1,
                    get_Subtype = new Func<int, IUSubtype>(i => st),
                    GeometricNetwork = new Func<IUGeometricNetwork>(() => gn)
                }, typeof(IUTable), typeof(IUSubtypes), typeof(IUNetworkFeatureClass));
            var classes = new[] { fc("FC1", "Mains", esriFeatureType.esriFTSimpleEdge, main), fc("FC2", "Valves", esriFeatureType.esriFTSimpleJunction, valve) };
            // Each subtype's Table is set after the classes exist, because the classes refer back
            // to these subtypes.
            ComObject.Set(main, "Table", classes[0]);
            ComObject.Set(valve, "Table", classes[1]);
            gn = ComObject.Create<IUGeometricNetwork>(new
            {
                Name = "Water", ConnectivityRuleCount = 1,
                get_ConnectivityRule = new Func<int, IUConnectivityRule>(i => (IUConnectivityRule)rule),
                FeatureClasses = new Func<IEnumUFeatureClass>(() =>
                {
                    // Each FeatureClasses call makes a new, empty queue. Next returns null until
                    // Reset fills it, so callers must call Reset before Next.
                    var queue = new System.Collections.Generic.Queue<IUFeatureClass>();
                    return ComObject.Create<IEnumUFeatureClass>(new
                    {
                        Reset = new Action(() => { queue.Clear(); foreach (var c in classes) queue.Enqueue(c); }),
                        Next = new Func<IUFeatureClass>(() => queue.Count > 0 ? queue.Dequeue() : null)
                    });
                })
            }, typeof(IUConnectivityRules));
            // The form reads the model from this static: a geodatabase-version model whose target
            // is a local database workspace.
            GConstants.g_pModel = ComObject.Create<IUModel>(new
            {
                Version = esriUMLModelVersion.esriUMLModelVersionGeodatabase,
                Workspace = ComObject.Create<IUWorkspace>(new { TargetWorkspace = ComObject.Create<IWorkspace>(new { Type = esriWorkspaceType.esriLocalDatabaseWorkspace }) })
            });
            try
            {
                using (var form = new GNPropsForm())
                {
                    form.Init(ref gn, null);
                    // Nodes.Find matches on the node key, here the subtype ID ST2.
                    TreeNode valveNode = Find<TreeView>(form, "tvwConnSubtypes").Nodes.Find("ST2", true).Single();
                    // The valve is the rule's default junction, so its node uses image 5. Its Tag
                    // holds the rule's ID.
                    Assert.Equal(5, valveNode.ImageIndex);   // the default junction image
                    Assert.Equal("R1", valveNode.Tag);
                }
            }
            finally
            {
                // Clearing the static stops this model leaking into other tests, even when an
                // assertion fails.
                GConstants.g_pModel = null;
            }
        }

        [Fact]
        public void ExistingObjectDialog_ClosedByItsCloseButton_CountsAsCanceled()
        {
            using (var form = new SelExistingObjForm())
            {
                form.Show();
                form.Close();
                Assert.True(form.WasCanceled);
                // Closing a plain modeless form disposes it, so IsDisposed being false shows the
                // form keeps itself after Close.
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void DefaultSettings_MayChangeFreely_BeforeTheSchemaIsCreated_OrWhenNotWarned_AndAnEmptyTableNameIsRefused()
        {
            // Changing settings is expected for both of the flag combinations passed here.
            Assert.Equal(GConstants.SettingAction.CHANGE_SETTINGS, GConstants.DefAction("Pipes", false, true));
            Assert.Equal(GConstants.SettingAction.CHANGE_SETTINGS, GConstants.DefAction("Pipes", true, false));
            string message = null;
            // An empty name must be refused.
            Assert.False(GConstants.TableNameIsOK("", ref message));
        }

        [Fact]
        public void TableNameCheck_GivesTheCallerTheReasonAnEmptyNameIsRefused()
        {
            string message = null;
            GConstants.TableNameIsOK("", ref message);
            // The reason comes back through the ref message.
            Assert.Equal("The name is empty.", message);
        }
    }
}
