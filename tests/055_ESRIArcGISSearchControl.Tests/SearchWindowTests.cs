using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.SearchControl;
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
    }
}
