using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Gps;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;
using ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using Xunit;

namespace ESRI.ArcGIS.Mobile.Client.Tests
{
    // The jobs as a desktop with a window manager runs them: pages are activated, forms are
    // framed, closed dialogs stay behind, and menu dialogs' actions run.
    [Collection("Application")]
    public class WindowManagerJobTests
    {
        private static string[] Texts(Form page)
        {
            return page.Controls.OfType<GroupView>().Single().Groups.SelectMany(g => g.Items).OfType<TextItem>().Select(i => i.Text).ToArray();
        }

        // Collect features: back on the attributes page of a point, its activation shows the
        // location in the unit of the map, which has the spatial reference of the sample cache.
        [Fact]
        public void ACollectedPointShowsItsLocation()
        {
            Open.SampleProject(null);
            EditAttributesPage page = Assert.IsType<EditAttributesPage>(Open.Task<CollectFeaturesTask>());
            page.Feature.Geometry = new Point(new Coordinate(1200, 2200));

            typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { EventArgs.Empty });

            Assert.Contains("X:1200.00, Y:2200.00", Texts(page));
        }

        // A found feature's actions open over a results page larger than the screen (a window
        // manager's frame makes a full-screen page so) and Edit feature runs.
        [Fact]
        public void AFoundFeaturesActionsOpenOverAPageLargerThanTheScreen()
        {
            Open.SampleProject(null);
            Form results = Open.Press(Open.Item(Open.Task<SearchFeaturesTask>(), "ShowResultsMenuItem"));
            System.Drawing.Rectangle screen = Screen.PrimaryScreen.Bounds;
            results.Bounds = new System.Drawing.Rectangle(0, 0, screen.Width + 8, screen.Height + 8);
            ExtendedListView list = results.Controls.OfType<ExtendedListView>().Single();
            list.SelectedIndex = 0;
            Open.Answer<MenuDialog<FeatureActionItem>>(menu => Open.Tap(menu.Controls.Cast<Control>().Single(c => c.Tag is SystemFeatureActionItem && ((SystemFeatureActionItem)c.Tag).ActionType == SystemFeatureActionType.EditFeature)));

            Assert.True(results.Width > screen.Width);
            Assert.IsType<EditAttributesPage>(Open.Activate(list));
        }

        // A found feature's Delete action, confirmed, deletes it from the cache and the results
        // list the rest.
        [Fact]
        public void AFoundFeatureIsDeleted()
        {
            FeatureCaching.FeatureSource poles = Open.SampleProject(null);
            Form results = Open.Press(Open.Item(Open.Task<SearchFeaturesTask>(), "ShowResultsMenuItem"));
            ExtendedListView list = results.Controls.OfType<ExtendedListView>().Single();
            list.SelectedIndex = 1;
            Open.Answer<MenuDialog<FeatureActionItem>>(menu =>
            {
                Open.Answer<MessageDialog>(dialog => dialog.Controls.OfType<GroupView>().Single().Groups[0].Items.OfType<TextItem>().Single(i => i.Text == Properties.Resources.Yes).NotifyItemWasActivated());
                Open.Tap(menu.Controls.Cast<Control>().Single(c => c.Tag is SystemFeatureActionItem && ((SystemFeatureActionItem)c.Tag).ActionType == SystemFeatureActionType.Delete));
            });

            Assert.Same(results, Open.Activate(list));

            Assert.Equal(1, poles.GetFeatureCount(FeatureCaching.EditState.Deleted));
            Assert.Equal(new[] { "Pole A" }, list.Items.Cast<Feature>().Select(f => f.DisplayName));
        }

        // A menu dialog closed after its choice is resized (a window manager fits the closed
        // window to its frame) before it is disposed, as while its action runs.
        [Fact]
        public void AMenuDialogClosedAfterItsChoiceIsResized()
        {
            Open.SampleProject(null);
            using (MenuDialog<string> menu = new MenuDialog<string>(null, new[] { Properties.Resources.Remove }, true, MobileApplication.Current.CurrentForm))
            {
                Open.Answer<MenuDialog<string>>(m => Open.Tap(m.Controls.Cast<Control>().Single(c => (c.Tag as string) == Properties.Resources.Remove)));
                Assert.Equal(DialogResult.OK, MobileApplication.Current.ShowDialog(menu));

                menu.Size = new System.Drawing.Size(menu.Width + 8, menu.Height + 8);
            }
        }

        // Tap to use GPS position with the GPS off, in the application as its Main leaves it
        // (initialized, its GPS the one its settings name: here a file playing back a fix): the
        // shared message dialog asks to connect and, closed, keeps its title bar following the
        // GPS with no window; the GPS connects and its fix becomes the point.
        [Fact]
        public void TheGpsConnectsAndGivesThePointAfterAMessageDialog()
        {
            Open.SampleProject(null);
            string nmea = Path.GetTempFileName();
            File.WriteAllLines(nmea, new[] { "$GPGSA,A,3,,,,,,,,,,,,,2.0,1.5,1.3", "$GPGGA,120000,0000.500,N,00000.500,E,1,05,1.5,100.0,M,,,," });
            FileGpsConnection gps = new FileGpsConnection { FilePath = nmea, ReadInterval = 600000 };
            FieldInfo connection = typeof(GpsConnectionManager).GetField("m_gpsConnection", BindingFlags.Instance | BindingFlags.NonPublic);
            PropertyInfo initialized = typeof(MobileApplication).GetProperty("Initialized", BindingFlags.Instance | BindingFlags.NonPublic);
            object serialPort = connection.GetValue(MobileApplication.Current.GpsConnectionManager);
            connection.SetValue(MobileApplication.Current.GpsConnectionManager, gps);
            initialized.SetValue(MobileApplication.Current, true);
            try
            {
                // The shared message dialog made anew, as the initialized application makes it.
                typeof(MessageDialog).TypeInitializer.Invoke(null, null);
                EditAttributesPage page = Assert.IsType<EditAttributesPage>(Open.Task<CollectFeaturesTask>());
                Open.Answer<MessageDialog>(dialog => dialog.Controls.OfType<GroupView>().Single().Groups[0].Items.OfType<TextItem>().Single(i => i.Text == Properties.Resources.Yes).NotifyItemWasActivated());

                page.Controls.OfType<GroupView>().Single().Groups.SelectMany(g => g.Items).OfType<TextItem>().Single(i => i.Text == Properties.Resources.TapToUseGpsPosition).NotifyItemWasActivated();
                Assert.True(gps.IsOpen);
                gps.ReadNextBatch();
                Application.DoEvents();

                Assert.Contains("X:927.66, Y:927.66", Texts(page));
            }
            finally
            {
                gps.Close();
                connection.SetValue(MobileApplication.Current.GpsConnectionManager, serialPort);
                initialized.SetValue(MobileApplication.Current, false);
            }
        }
    }
}
