using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Web.UI;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DesignForms.Tests;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Editors;
using Microsoft.Win32;
using Xunit;

namespace ESRIArcGISADFWebUIWebControls.Tests
{
    /// <summary>
    /// The controls' design-time forms, created the way their editors create them (the designer's property grid
    /// opens them; it is not here) and shown laid out from their resources.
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

        /// <summary>
        /// The toolbar collection editor run as the property grid runs it: the toolbar sited on a design surface and an
        /// editor service showing its form. The form reads the toolbar items from the product's install folder (the
        /// IDE's web site helper is not here), registered here the way its setup registers it.
        /// </summary>
        [Fact]
        public void ToolbarCollectionEditorListsTheInstalledItems()
        {
            string install = Path.Combine(Path.GetTempPath(), "adf-install-" + Guid.NewGuid().ToString("N"));
            string runtime = Path.Combine(install, @"DotNet\VirtualRootDir\aspnet_client\ESRI\WebADF\Toolbar\ArcGIS\");
            Directory.CreateDirectory(runtime);
            File.WriteAllText(Path.Combine(runtime, "ToolbarItems.xml"), "<Documents><Document Name=\"Navigation\"><Tool Name=\"ZoomIn\" Text=\"Zoom In\" ClientAction=\"DragRectangle\" /><Command Name=\"FullExtent\" Text=\"Full Extent\" /></Document></Documents>");
            Version version = typeof(ESRI.ArcGIS.ADF.Utility).Assembly.GetName().Version;
            string keyName = string.Format(IntPtr.Size == 8 ? @"SOFTWARE\Wow6432Node\ESRI\Server{0}.{1}" : @"SOFTWARE\ESRI\Server{0}.{1}", version.Major, version.Minor);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(keyName))
                key.SetValue("InstallDir", install);
            try
            {
                using (DesignSurface surface = new DesignSurface(typeof(Form)))
                {
                    Toolbar toolbar = new Toolbar();
                    toolbar.Site = new DesignSite(toolbar, surface);
                    EditorService editorService = new EditorService();
                    new ToolbarCollectionEditor().EditValue(new EditorContext(toolbar), editorService, toolbar.ToolbarItems);
                    Assert.Equal(new[] { "ZoomIn", "FullExtent" }, editorService.Items);
                }
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(keyName, false);
                Directory.Delete(install, true);
            }
        }

        /// <summary>
        /// The page designer's view of a task results control: in design mode the control renders its marker, and its
        /// designer puts the control's type, id and description in its place. Mono's web controls never are in design
        /// mode and its web designer bases throw, so the control's design-mode render is replayed by DesignTimeControls.TaskResults
        /// and the designer is made without its bases, handed the control as the component designer's Initialize does.
        /// </summary>
        [Fact]
        public void TaskResultsDesignViewNamesTheControl()
        {
            DesignTimeControls.TaskResults results = new DesignTimeControls.TaskResults { ID = "TaskResults1" };
            TaskResultsDesigner designer = (TaskResultsDesigner)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(TaskResultsDesigner));
            DynamicMethod initialize = new DynamicMethod("Initialize", null, new[] { typeof(ComponentDesigner), typeof(IComponent) }, typeof(DesignFormTests).Module, true);
            ILGenerator il = initialize.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Call, typeof(ComponentDesigner).GetMethod("Initialize"));
            il.Emit(OpCodes.Ret);
            initialize.Invoke(null, new object[] { designer, results });
            string html = designer.GetDesignTimeHtml();
            Assert.Contains("<span style='font-weight:bold'>TaskResults</span> - TaskResults1<br><br>Shows the results of tasks.", html);
        }

        /// <summary>The toolbar's place on the design surface (the web designers don't run here, so it is not added to its container).</summary>
        private class DesignSite : ISite
        {
            private readonly IComponent m_component;
            private readonly DesignSurface m_surface;
            public DesignSite(IComponent component, DesignSurface surface) { m_component = component; m_surface = surface; }
            public IComponent Component { get { return m_component; } }
            public IContainer Container { get { return m_surface.ComponentContainer; } }
            public bool DesignMode { get { return true; } }
            public string Name { get { return "Toolbar1"; } set { } }
            public object GetService(Type serviceType) { return m_surface.GetService(serviceType); }
        }

        private class EditorContext : ITypeDescriptorContext
        {
            private readonly object m_instance;
            public EditorContext(object instance) { m_instance = instance; }
            public object Instance { get { return m_instance; } }
            public IContainer Container { get { return null; } }
            public PropertyDescriptor PropertyDescriptor { get { return null; } }
            public bool OnComponentChanging() { return true; }
            public void OnComponentChanged() { }
            public object GetService(Type serviceType) { return null; }
        }

        /// <summary>The property grid's editor service: shows the form, reads the items it offers and cancels.</summary>
        private class EditorService : IWindowsFormsEditorService, IServiceProvider
        {
            public string[] Items;
            public object GetService(Type serviceType) { return serviceType == typeof(IWindowsFormsEditorService) ? this : null; }
            public void CloseDropDown() { }
            public void DropDownControl(System.Windows.Forms.Control control) { }
            public DialogResult ShowDialog(Form dialog)
            {
                TreeView tree = (TreeView)dialog.Controls["m_TreeView"];
                System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();
                foreach (TreeNode document in tree.Nodes[0].Nodes)
                    foreach (TreeNode item in document.Nodes)
                        items.Add(item.Text);
                Items = items.ToArray();
                Show(dialog);
                return DialogResult.Cancel;
            }
        }
    }
}

namespace ESRIArcGISADFWebUIWebControls.Tests.DesignTimeControls
{
    /// <summary>A task results control rendered as TreeViewPlus renders itself in design mode (its string table's marker in its tag).</summary>
    public class TaskResults : ESRI.ArcGIS.ADF.Web.UI.WebControls.TaskResults
    {
        public override void RenderControl(HtmlTextWriter writer)
        {
            RenderBeginTag(writer);
            writer.WriteLine(ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceUtility.GetStringResource("TreeViewPlus"));
            RenderEndTag(writer);
        }
    }
}
