using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DesignForms.Tests;
using ESRI.ArcGISExplorer.SearchControl;
using ESRI.ArcGISExplorer.SearchControl.Dialogs;
using Xunit;

namespace ESRI.ArcGISExplorer.SearchControl.Tests
{
    public class SearchWindowTests
    {
        // The dockable window host creates the control by its parameterless constructor (the
        // explorer core by reflection, by type name) and shows it in its window. The first paint
        // starts the search window: the search core reads its folders through the engine's runtime
        // manager, which needs the engine's native loader; where it is missing that failure is the
        // only one allowed.
        [Fact]
        public void SearchWindowOpensInHostForm()
        {
            Type type = typeof(SearchWindowControl).Assembly.GetType("ESRI.ArcGISExplorer.SearchControl.SearchWindowControl");
            Assert.NotNull(type);
            Control control = (Control)Activator.CreateInstance(type);
            Assert.IsAssignableFrom<ISearchWindow>(control);

            Exception paintFailure = null;
            ThreadExceptionEventHandler handler = (s, e) => { paintFailure = paintFailure ?? e.Exception; };
            Application.ThreadException += handler;
            try
            {
                using (Form host = new Form())
                {
                    control.Dock = DockStyle.Fill;
                    host.Controls.Add(control);
                    host.Show();
                    for (int i = 0; i < 20; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    Assert.True(host.Visible);
                    Assert.True(control.IsHandleCreated);
                    Assert.Contains(control.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()),
                        c => c.Name == "panel2" && c.Controls.ContainsKey("webBrowser1"));
                    // Its toolbar, address bar and browser are placed and captioned from its resources.
                    Assert.Empty(FormLayout.LayoutFaults(host));
                    ToolStrip toolbar = (ToolStrip)control.Controls.Find("toolStrip1", true).Single();
                    Assert.True(toolbar.Bottom <= control.Controls.Find("comboBoxAddressBar", true).Single().Top);
                    Assert.DoesNotContain(toolbar.Items.Cast<ToolStripItem>().Concat(((ToolStripDropDownItem)toolbar.Items["toolStripSplitButtonOptions"]).DropDownItems.Cast<ToolStripItem>()),
                        item => !(item is ToolStripSeparator) && item.Text.Length == 0);
                    host.Close();
                }
            }
            finally
            {
                Application.ThreadException -= handler;
            }

            if (paintFailure != null)
            {
                Assert.IsType<TypeInitializationException>(paintFailure);
                Assert.Equal("ESRI.ArcGIS.SearchCore.SearchCoreUtil", ((TypeInitializationException)paintFailure).TypeName);
                Assert.IsType<DllNotFoundException>(paintFailure.InnerException);
            }
        }

        [Fact]
        public void ItemDescriptionDialogOpensWithItsCaptionAndBrowser()
        {
            using (ItemDescriptionDialog dialog = new ItemDescriptionDialog())
            {
                dialog.Show();
                Application.DoEvents();
                Assert.NotEmpty(dialog.Text);
                Assert.Equal(dialog.ClientSize, dialog.Controls["webBrowserItemDesc"].Size);
                Assert.True(dialog.ClientSize.Width > 300 && dialog.ClientSize.Height > 300);
                dialog.Close();
            }
        }
    }
}
