using System.Drawing;
using System.Web.UI;
using Control = System.Windows.Forms.Control;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using System.Windows.Forms;
using DesignForms.Tests;
using ESRI.ArcGIS.ADF.Tasks;
using ESRI.ArcGIS.ADF.Tasks.Design.Editors;
using Xunit;

namespace ESRIArcGISADFTasks.Tests
{
    /// <summary>
    /// The tasks' design-time editors, created the way the task designers' Configure Task verbs and the
    /// query editor create them (a task on a page), and shown where the designer shows them.
    /// </summary>
    public class DesignFormTests
    {
        private static T OnPage<T>(T task) where T : System.Web.UI.Control
        {
            new Page().Controls.Add(task);
            return task;
        }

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
        public void FindAddressAndFormEntryEditorsOpenLaidOut()
        {
            FindAddressTask findAddress = OnPage(new FindAddressTask());
            findAddress.Title = "Find Address";
            // The default renderers' marker images live in the product's install folder, which is
            // not here; the task gets renderers of its own.
            findAddress.Renderer = new SimpleRenderer(FeatureType.Point, Color.Red);
            findAddress.HighlightRenderer = new SimpleRenderer(FeatureType.Point, Color.Yellow);
            FindAddressPropertiesEditor findAddressEditor = new FindAddressPropertiesEditor(findAddress);
            Assert.Equal("Find Address", findAddressEditor.Controls["tabControl1"].Controls["tabGeneral"].Controls["txtTaskName"].Text);
            Show(findAddressEditor);
            // The query editor control opens it for a new or chosen query entry; its Load reads the layer.
            // The predefined query's editor control (the query editor's dialog, the query task editor's settings tab).
            using (Control queryEditor = (Control)typeof(FormEntryEditorForm).Assembly.CreateInstance("ESRI.ArcGIS.ADF.Tasks.Design.Editors.QueryAttributesEditorControl"))
                FormLayout.AssertLaidOut(queryEditor);
            using (FormEntryEditorForm entryEditor = new FormEntryEditorForm(null, new string[] { "NAME" }, null, "0"))
                FormLayout.AssertLaidOut(entryEditor);
        }

        [Fact]
        public void QueryAndSearchEditorsOpenLaidOut()
        {
            Show(new QueryAttributesPropertiesEditor(OnPage(new QueryAttributesTask())));
            Show(new SearchAttributesPropertiesEditor(OnPage(new SearchAttributesTask())));
        }
    }
}
