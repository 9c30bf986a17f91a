/*
 * Tests the add-services wizard and the presentation options dialog on the shared single-threaded
 * apartment thread. The wizard test registers one server connection and builds its catalog without
 * a constructor, filling the private object list directly. A 200 ms timer then drives the modal
 * wizard: it picks the server, attaches the catalog, opens the services page, checks a service and
 * presses Next. A failure inside the tick is stored and the form is closed, so ShowDialog returns
 * and the error is rethrown. The second test checks that the pen settings reach the form and that
 * OK writes them back. Find does a depth-first search for the first control of a type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;
using Xunit;
using DesignForms.Tests;

namespace ExplorerCore.Test
{
    public class ServicesWizardAndDialogsTests
    {
        [Fact]
        public void TheServersPageSetsTheConnectionAndTheServicesPageHandsOnTheServicesChecked()
        {
            Host.OnStaThread(() =>
            {
                Host.UseSettingsFile(Host.NewFolder());
                Host.StartFrame();
                AppCore.Current.AppConfig = new AppConfig();
                ConnectionInfo server = new ConnectionInfo("http://127.0.0.1:8399/arcgis/services", ConnectionInfoType.ArcGISServer, null, null);
                AppCore.Current.ConnectionSettings.AddConnection(server);
                // The server's catalog as the test makes it (connecting to a GIS server is the engine's).
                AGSCatalog catalog = (AGSCatalog)FormatterServices.GetUninitializedObject(typeof(AGSCatalog));
                typeof(AGSCatalog).GetField("_objects", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(catalog, new List<AGSObject> { new AGSMapServer("Roads"), new AGSImageServer("Elevation") });

                AddServicesWizard wizard = new AddServicesWizard();
                Exception failure = null;
                Timer timer = new Timer() { Interval = 200 };
                timer.Tick += delegate
                {
                    // The handler runs once. Stopping first keeps later ticks out while it drives
                    // the wizard.
                    timer.Stop();
                    WizardForm form = wizard.Form;
                    try
                    {
                        // The list item is matched by reference on its Tag, so only the registered
                        // connection object counts.
                        Find<ListView>(form).Items.Cast<ListViewItem>().Single(item => item.Tag == server).Selected = true;
                        Assert.Same(server, wizard.Connection);
                        Assert.True(form.NextButton.Enabled);

                        // What Next does once the engine has put the server's catalog on the connection.
                        server.CollectionData = catalog;
                        form.ActivatePage((WizardPage)typeof(AddServicesWizard).GetField("_servicesPage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard));
                        TreeView services = Find<TreeView>(form);
                        // The tree is expected to list Elevation before Roads, the reverse of the
                        // order given in the catalog's list.
                        Assert.Equal(new[] { "Elevation", "Roads" }, services.Nodes.Cast<TreeNode>().Select(node => ((AGSObject)node.Tag).Name));
                        // Next stays off until at least one service is checked.
                        Assert.False(form.NextButton.Enabled);
                        services.Nodes[0].Checked = true;
                        Assert.True(form.NextButton.Enabled);
                        form.NextButton.PerformClick();
                    }
                    catch (Exception ex)
                    {
                        // Closing the form ends ShowDialog, so the stored exception is rethrown
                        // after it returns instead of leaving the test waiting.
                        failure = ex;
                        form.Close();
                    }
                };
                timer.Start();

                // This blocks until the wizard closes, and the timer ticks inside its message
                // loop.
                DialogResult result = wizard.ShowDialog(null, AGSBrowseTypes.All | AGSBrowseTypes.Portal | AGSBrowseTypes.Localhost, null);

                if (failure != null)
                    throw failure;
                Assert.Equal(DialogResult.OK, result);
                // Only the checked Elevation node is expected to come back, as an image server
                // object.
                Assert.IsType<AGSImageServer>(wizard.AGSObjects.Single());
                Assert.Equal("Elevation", wizard.AGSObjects[0].Name);
            });
        }

        [Fact]
        public void PresentationOptionsShowThePenFromTheSettingsAndOkWritesThemBack()
        {
            Host.OnStaThread(() =>
            {
                Host.UseSettingsFile(Host.NewFolder());
                // Red is stored before the form is made and is expected to be unchanged after OK.
                // Draw mode starts off, so true afterwards must come from the form.
                E3Environment.PresentationPenColor = System.Drawing.Color.Red.ToArgb();
                AppCore.Current.PresentationManager.PresentationDrawMode = false;

                using (PresentationOptionsForm form = new PresentationOptionsForm())
                {
                    form.Show();
                    Application.DoEvents();
                    // The form is shown and its messages are processed first, so the layout check
                    // sees the laid-out controls.
                    Assert.Empty(FormLayout.LayoutFaults(form));
                    // The fresh settings file gives a pen width of 1.
                    Assert.Equal(1, Find<NumericUpDown>(form).Value);
                    Find<NumericUpDown>(form).Value = 15;
                    // The first check box found is expected to be the draw mode option, as the
                    // assert below shows.
                    Find<CheckBox>(form).Checked = true;
                    ((Button)form.AcceptButton).PerformClick();
                }

                Assert.Equal(System.Drawing.Color.Red.ToArgb(), E3Environment.PresentationPenColor);
                Assert.Equal(15, E3Environment.PresentationPenLineWidth);
                Assert.True(AppCore.Current.PresentationManager.PresentationDrawMode);
            });
        }

        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                // A child is checked before its own subtree, and the subtree before the next
                // sibling. Null comes back when there is no match, and a caller that uses the
                // result then throws.
                T found = child as T ?? Find<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
