/*
 * Opens the two WMS designer forms by class name, as the configuration tooling does: the
 * definition editor must load the layer tree from a WmsStandIn server, and the identity editor
 * must show a stored identity and return the edited one. Create shows each form, lets it process
 * its messages and checks its layout with FormLayout before the test looks at controls.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DesignForms.Tests;
using ESRI.ArcGIS.ADF.Web.DataSources;
using StandIns.Wms;
using Xunit;

namespace OGCWMSService.Tests
{
    /// <summary>
    /// The WMS definition and identity editors, created the way the resource item editor creates them
    /// (by class name from the data source configuration), handed their value and shown.
    /// </summary>
    public class DesignFormTests
    {
        private static Form Create(string className, object value)
        {
            Assembly assembly = typeof(ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService.GISDataSource).Assembly;
            IDesignEditorForm editor = (IDesignEditorForm)assembly.CreateInstance("ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService.Design." + className);
            // No resource item is passed; the value is all each form edits.
            editor.Initialize(null, value);
            Form form = (Form)editor;
            // Manual start position keeps the form at its set location instead of one chosen by
            // Windows.
            form.StartPosition = FormStartPosition.Manual;
            form.Show();
            Application.DoEvents();
            FormLayout.AssertLaidOut(form);
            return form;
        }

        [Fact]
        public void DefinitionEditorListsTheLayersOfTheServiceItIsGiven()
        {
            using (WmsStandIn wms = new WmsStandIn())
            {
                wms.Layers.Add(new WmsLayer("cities", "Cities") { Color = Color.Red });
                using (Form form = Create("OGCWMSServiceDataSourceDefinitionEditorForm", wms.Url))
                {
                    TreeView tree = (TreeView)form.Controls["treeViewWMS"];
                    // Messages are pumped until the tree becomes enabled, for at most 20 seconds;
                    // the assertion after the loop fails if it never does.
                    DateTime end = DateTime.Now.AddSeconds(20);
                    while (!tree.Enabled && DateTime.Now < end)
                        Application.DoEvents();
                    Assert.True(tree.Enabled);
                    Assert.Contains("Cities", Texts(tree.Nodes));
                    Assert.Equal(wms.Url, ((IDesignEditorForm)form).Value);
                }
            }
        }

        [Fact]
        public void IdentityEditorShowsTheIdentityAndReturnsTheOneEntered()
        {
            // The identity goes in as the string Converter.FromIdentity produces and comes out
            // through Converter.ToIdentity after OK, so the password typed into the form must be
            // in the returned value.
            using (Form form = Create("OGCWMSServiceIdentityEditorForm", ESRI.ArcGIS.ADF.Converter.FromIdentity(new ESRI.ArcGIS.ADF.Identity("anna", "secret", "lab"))))
            {
                Assert.Equal("anna", form.Controls["txtUser"].Text);
                form.Controls["txtPWD"].Text = "other";
                ((Button)form.Controls["btnOK"]).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("other", ESRI.ArcGIS.ADF.Converter.ToIdentity((string)((IDesignEditorForm)form).Value).Password);
            }
        }

        /// <summary>
        /// Flattens the tree depth first into one string with each text followed by a bar, so
        /// Contains finds a layer at any depth; a root A with a child B gives "A|B|".
        /// </summary>
        private static string Texts(TreeNodeCollection nodes)
        {
            string texts = "";
            foreach (TreeNode node in nodes)
                texts += node.Text + "|" + Texts(node.Nodes);
            return texts;
        }
    }
}
