/*
 * Opens the ArcGIS Server resource definition editor on GisSoapStandIn's catalog and checks that
 * it preselects the service and data frame named in the definition, that its layout came through,
 * and that its Value equals the definition it was given.
 */
using System.Windows.Forms;
using DesignForms.Tests;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using StandIns.GisServer;
using Xunit;

namespace GisServerDataSource.Tests
{
    /// <summary>
    /// The resource definition editor, created the way the resource item editor creates it (by class
    /// name), handed a map resource item of the SOAP stand-in's catalog and shown.
    /// </summary>
    public class ResourceDefinitionEditorFormTests
    {
        [Fact]
        public void EditorListsTheCatalogAndSelectsTheServiceAndDataFrameOfItsDefinition()
        {
            using (GisSoapStandIn server = new GisSoapStandIn())
            {
                MapResourceItem item = new MapResourceItem();
                item.Definition = new GISResourceItemDefinition("ArcGIS Server Internet", server.CatalogUrl, "", "", true);
                // The form is found by its full class name through reflection, so renaming the
                // class breaks this only at run time; a null from CreateInstance would surface as
                // a NullReferenceException in Initialize.
                IDesignEditorForm editor = (IDesignEditorForm)typeof(MapResourceInternet).Assembly.CreateInstance("ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Design.ResourceDefinitionEditorForm");
                string definition = MapResourceBase.ToResourceDefinition(server.MapService, server.MapName);
                editor.Initialize(item, definition);
                using (Form form = (Form)editor)
                {
                    form.Show();
                    // DoEvents lets the shown form handle its pending messages before its controls
                    // are inspected.
                    Application.DoEvents();
                    FormLayout.AssertLaidOut(form);
                    TreeView tree = (TreeView)form.Controls["treeService"];
                    Assert.Equal(server.MapService, tree.SelectedNode.Text);
                    Assert.Equal(server.MapName, form.Controls["groupBox2"].Controls["pnlMap"].Controls["cboDataFrame"].Text);
                    Assert.Equal(definition, editor.Value);
                }
            }
        }
    }
}
