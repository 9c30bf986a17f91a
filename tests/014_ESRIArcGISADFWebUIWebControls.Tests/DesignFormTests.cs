using System;
using System.Drawing;
using System.Reflection;
using System.Web.UI;
using System.Windows.Forms;
using DesignForms.Tests;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Editors;
using Xunit;

namespace ESRIArcGISADFWebUIWebControls.Tests
{
    /// <summary>
    /// The controls' design-time forms, created the way their editors create them (the designer's property grid
    /// opens them; it is not here) and shown laid out from their resources. The toolbar collection editor is left
    /// out: it finds the toolbar images through the design host's web site or the product's install folder.
    /// </summary>
    public class DesignFormTests
    {
        private static void Show(Form form)
        {
            using (form)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Show();
                Application.DoEvents();
                FormLayout.AssertLaidOut(form);
            }
        }

        [Fact]
        public void EditorFormsOpenLaidOut()
        {
            Page page = new Page();
            MapResourceManager manager = new MapResourceManager { ID = "MapResourceManager1" };
            page.Controls.Add(manager);
            GISResourceItem item = new MapResourceItem { Name = "World" };
            Show(new GISResourceItemDefinitionEditorForm(item, new GISResourceItemDefinition()));
            Show(new ResourceListEditorForm(manager, null));
            Show(new MapTipsLayerEditorForm(page, null));
            DisplaySettingsEditorForm displaySettings = new DisplaySettingsEditorForm(new DisplaySettings());
            Assert.Equal(new[] { "Default", "Enabled", "Disabled" }, Array.ConvertAll(new[] { 0, 1, 2 }, i => ((ComboBox)displaySettings.Controls["cbDynamicTiling"]).Items[i].ToString()));
            Show(displaySettings);
            Show(new FillSymbolSelector(new SimpleFillSymbol()));
            Show(new LineSymbolSelector(new SimpleLineSymbol()));
            Show(new MarkerSymbolSelector(System.IO.Path.GetTempPath(), "/markers", new RasterMarkerSymbol("/markers/pin.png")));
            using (System.Windows.Forms.UserControl picker = (System.Windows.Forms.UserControl)Activator.CreateInstance(typeof(ToolbarBase).Assembly.GetType("ESRI.ArcGIS.ADF.Web.UI.WebControls.CharacterPicker"),
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { null }, null))
                FormLayout.AssertLaidOut(picker);
            using (ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.LayerFormatEditor layerFormat = new ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.LayerFormatEditor())
                FormLayout.AssertLaidOut(layerFormat);
        }
    }
}
