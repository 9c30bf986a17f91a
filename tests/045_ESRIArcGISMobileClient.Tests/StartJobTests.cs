using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DesignForms.Tests;
using ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Extensions.ExtensionManager;
using ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods;
using ESRI.ArcGIS.Mobile.Client.Gps;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.MobileContentServices;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;
using ESRI.ArcGIS.Mobile.Client.Tasks.ManageEdits;
using ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures;
using ESRI.ArcGIS.Mobile.Client.Tasks.Status;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap;
using ESRI.ArcGIS.Mobile.Client.Tasks.WorkList;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using Xunit;

namespace ESRI.ArcGIS.Mobile.Client.Tests
{
    // The start and each task, run from the task list as a user does.
    [Collection("Application")]
    public class StartJobTests
    {
        // The start: the task page lists the opened project's tasks by the names it draws.
        [Fact]
        public void TheOpenedProjectsTasksAreListed()
        {
            Open.SampleProject(null);

            ExtendedListView list = Open.TaskList();

            Assert.Equal(MobileApplication.Current.Project.Tasks.Cast<Task>().Select(t => t.Name), Enumerable.Range(0, list.Items.Count).Select(list.UIDescriptor.GetText));
        }

        // View map: the map page shows the project's cache layer over the extent of its features.
        [Fact]
        public void ViewMapShowsTheProjectsLayers()
        {
            FeatureSource poles = Open.SampleProject(null);

            SingletonMapForm page = Assert.IsType<SingletonMapForm>(Open.Task<ViewMapTask>());

            Assert.True(page.Visible);
            MobileCacheMapLayer layer = page.Map.MapLayers.OfType<MobileCacheMapLayer>().Single();
            Assert.Same(poles, layer.LayerDefinitions.Single().FeatureSource);
            Assert.True(page.Map.FullExtent.Contains(new Coordinate(1500, 2500)));
        }

        // Collect features: the only type's attribute page opens; Done saves the new pole to the
        // cache folder and offers the finish options.
        [Fact]
        public void ACollectedFeatureIsSavedAsNew()
        {
            FeatureSource poles = Open.SampleProject(null);
            EditAttributesPage page = Assert.IsType<EditAttributesPage>(Open.Task<CollectFeaturesTask>());
            page.Feature.Geometry = new Point(new Coordinate(1200, 2200));
            page.Feature.FeatureDataRow["NAME"] = "Pole C";

            Assert.IsType<FinishCollectionPage>(Open.Press(page.RightSoftKey));

            Assert.Equal(1, poles.GetFeatureCount(EditState.New));
            Assert.Contains("Pole C", System.IO.File.ReadAllText(System.IO.Path.Combine(poles.MobileCache.StoragePath, "MobileCache.json")));
        }

        // Search features: Show results lists the features of the searched layer.
        [Fact]
        public void SearchShowsTheFoundFeatures()
        {
            Open.SampleProject(null);
            Form page = Assert.IsType<RefineSearchPage>(Open.Task<SearchFeaturesTask>());

            Assert.Empty(FormLayout.LayoutFaults(page));
            Form results = Assert.IsType<SearchResultsPage>(Open.Press(Open.Item(page, "ShowResultsMenuItem")));

            ExtendedListView list = results.Controls.OfType<ExtendedListView>().Single();
            Assert.Equal(new[] { "Pole A", "Pole B" }, list.Items.Cast<Feature>().Select(f => f.DisplayName));
        }

        // Edit a feature: a found feature's Edit action opens its attributes; Done keeps the change
        // and goes back to the results.
        [Fact]
        public void AFoundFeatureIsEdited()
        {
            FeatureSource poles = Open.SampleProject(null);
            Form results = Open.Press(Open.Item(Open.Task<SearchFeaturesTask>(), "ShowResultsMenuItem"));
            ExtendedListView list = results.Controls.OfType<ExtendedListView>().Single();
            list.SelectedIndex = 0;
            Open.Answer<MenuDialog<FeatureActionItem>>(menu => Open.Tap(menu.Controls.Cast<Control>().Single(c => c.Tag is SystemFeatureActionItem && ((SystemFeatureActionItem)c.Tag).ActionType == SystemFeatureActionType.EditFeature)));
            EditAttributesPage page = Assert.IsType<EditAttributesPage>(Open.Activate(list));
            string[] faults = null;
            Open.Answer<EnterNumericTextDialog>(dialog =>
            {
                faults = FormLayout.LayoutFaults(dialog);
                dialog.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).OfType<ExtendedTextBox>().Single().Text = "12";
                dialog.RightSoftKey.PerformClick();
            });
            page.Controls.OfType<GroupView>().Single().Groups.OfType<Group<DataColumn>>().Single(g => g.Tag.ColumnName == "HEIGHT").NotifyGroupWasClicked();

            Assert.Same(results, Open.Press(page.RightSoftKey));

            Assert.Equal(1, poles.GetDataTable(new QueryFilter("NAME = 'Pole A' AND HEIGHT = 12")).Rows.Count);
            Assert.Equal(1, poles.GetFeatureCount(EditState.Modified));
            Assert.Empty(faults);
        }

        // Edit a feature where the region writes numbers unlike the language (fr-FR, en-US): the
        // numeric dialog shows the height the language's way and keeps it when confirmed, and a
        // decimal typed the language's way (as its number pad types it) is read as typed.
        [Fact]
        public void NumbersAreEditedInTheLanguagesFormat()
        {
            Open.SampleProject(null);
            Form results = Open.Press(Open.Item(Open.Task<SearchFeaturesTask>(), "ShowResultsMenuItem"));
            ExtendedListView list = results.Controls.OfType<ExtendedListView>().Single();
            list.SelectedIndex = 0;
            Open.Answer<MenuDialog<FeatureActionItem>>(menu => Open.Tap(menu.Controls.Cast<Control>().Single(c => c.Tag is SystemFeatureActionItem && ((SystemFeatureActionItem)c.Tag).ActionType == SystemFeatureActionType.EditFeature)));
            EditAttributesPage page = Assert.IsType<EditAttributesPage>(Open.Activate(list));
            Group height = page.Controls.OfType<GroupView>().Single().Groups.OfType<Group<DataColumn>>().Single(g => g.Tag.ColumnName == "HEIGHT");
            MethodInfo keyPress = typeof(ExtendedTextBox).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            CultureInfo region = Thread.CurrentThread.CurrentCulture, language = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            try
            {
                string shown = null;
                Open.Answer<EnterNumericTextDialog>(dialog =>
                {
                    shown = dialog.StringValue;
                    dialog.RightSoftKey.PerformClick();
                });
                height.NotifyGroupWasClicked();
                Assert.Equal("9.5", shown);
                Assert.Equal(9.5, page.Feature.FeatureDataRow["HEIGHT"]);

                Open.Answer<EnterNumericTextDialog>(dialog =>
                {
                    ExtendedTextBox box = dialog.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).OfType<ExtendedTextBox>().Single();
                    box.Text = string.Empty;
                    foreach (char key in "2.5")
                    {
                        KeyPressEventArgs e = new KeyPressEventArgs(key);
                        keyPress.Invoke(box, new object[] { e });
                        if (!e.Handled)
                            box.Text += key;
                    }
                    dialog.RightSoftKey.PerformClick();
                });
                height.NotifyGroupWasClicked();
                Assert.Equal(2.5, page.Feature.FeatureDataRow["HEIGHT"]);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = region;
                Thread.CurrentThread.CurrentUICulture = language;
            }
        }

        // Synchronize: starting from the download page posts the collected pole to the mobile
        // service, which gives it its id, and gets the service's poles for the project's area;
        // a message dialog shown before (its title bar then has no window) does not end it.
        [Fact]
        public void SynchronizeExchangesFeaturesWithTheService()
        {
            using (StandInService service = new StandInService())
            {
                FeatureSource poles = Open.SampleProject(service.Url);
                Open.Answer<MessageDialog>(dialog => dialog.Controls.OfType<GroupView>().Single().Groups[0].Items.Last().NotifyItemWasActivated());
                MessageDialog.Show(Properties.Resources.ErrorSavingPleaseCheckRequiredFields, Properties.Resources.Error);
                Feature collected = new Feature(poles.FeatureTypes[0]);
                collected.Geometry = new Point(new Coordinate(1200, 2200));
                collected.FeatureDataRow["NAME"] = "Pole C";
                Assert.True(collected.SaveEdits());
                SynchronizeTask task = MobileApplication.Current.Project.SynchronizeTask;
                DownloadPage page = Assert.IsType<DownloadPage>(Open.Task<SynchronizeTask>());
                foreach (CheckItem layer in page.Controls.OfType<GroupView>().Single().Groups.SelectMany(g => g.Items).OfType<CheckItem>().Where(i => i.Tag == poles))
                    layer.NotifyItemWasActivated();

                DateTime started = DateTime.Now;
                Assert.IsType<CurrentlyDownloadingPage>(Open.Press(page.RightSoftKey));
                while ((task.IsSynchronizing || task.State.LastDownloadTime < started) && DateTime.Now < started.AddSeconds(30))
                    Application.DoEvents();

                Assert.Equal(string.Empty, task.State.LastUploadErrors + task.State.LastDownloadErrors);
                Assert.Equal(new[] { "{\"parts\":[[[1200,2200]]]}" }, service.AddedGeometries);
                Assert.False(poles.HasEdits);
                Assert.Equal(new[] { "Pole A", "Pole C", "Pole Z" }, poles.GetDataTable(new QueryFilter()).Rows.Cast<DataRow>().Select(r => (string)r["NAME"]).OrderBy(n => n));
            }
        }

        // Synchronize: the layers the project sets to upload and download are kept, once, when it
        // is saved before anything synchronized (as on opening a project again, which reads them
        // back).
        [Fact]
        public void TheLayersToUploadAndDownloadAreKeptWhenTheProjectIsSaved()
        {
            const string layers = "\"downloadSettings\":{\"layers\":[{\"layer\":{\"mobileCacheDirectory\":\"MobileCache\",\"name\":\"Poles\"}}]}";
            const string upload = "\"uploadSettings\":{\"autoUploadOption\":\"Never\",\"layers\":[{\"layer\":{\"mobileCacheDirectory\":\"MobileCache\",\"name\":\"Poles\"}}]}";
            using (StandInService service = new StandInService())
            {
                Open.SampleProject(service.Url, amp => amp.Replace("SynchronizeTask, ESRI.ArcGIS.Mobile.Client\"", "SynchronizeTask, ESRI.ArcGIS.Mobile.Client\", \"synchronizeTask\": {\"name\":\"Synchronize\",\"description\":\"Get and post data\"," + upload + "," + layers + "}"));
                ProjectFile file = MobileApplication.Current.Project.ProjectFile;
                MobileApplication.Current.CanSaveSettings = true;
                try
                {
                    Assert.True(Utility.OpenProject(new ProjectFile(file.FileInfo)));
                    Project.SaveToFile(MobileApplication.Current.Project);
                }
                finally
                {
                    MobileApplication.Current.CanSaveSettings = false;
                }

                string saved = System.IO.File.ReadAllText(file.FileInfo.DirectoryName + @"\ProjectSettings.json");
                Assert.Equal(new[] { layers }, System.Text.RegularExpressions.Regex.Matches(saved, "\"downloadSettings\":.*?]}").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value));
                Assert.Contains("\"layers\":[{\"layer\":{\"mobileCacheDirectory\":\"MobileCache\",\"name\":\"Poles\"}}]},\"downloadSettings\"", saved);
            }
        }

        // The value dialogs and the pages the tasks open (made as their callers make them, on a
        // map in WGS 84) open with their controls placed from their resources, none on another
        // and none left at its one-pixel default; the project download page before it starts.
        [Fact]
        public void TheValueDialogsAndPagesAreLaidOut()
        {
            Open.SampleProject(null);
            // On a map in Web Mercator, with the GPS playing back a fix from a file (put in as a GPS
            // settings file naming one sets it up), the navigation page to pole B draws the bearing
            // on its compass image.
            MobileApplication.Current.Project.Map.SpatialReference = new SpatialReference(102100);
            string nmea = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllLines(nmea, new[] { "$GPRMC,120000,A,0000.500,N,00000.500,E,10.0,45.0,010124,,", "$GPGGA,120000,0000.500,N,00000.500,E,1,05,1.5,100.0,M,,,," });
            FieldInfo connection = typeof(GpsConnectionManager).GetField("m_gpsConnection", BindingFlags.Instance | BindingFlags.NonPublic);
            object serialPort = connection.GetValue(MobileApplication.Current.GpsConnectionManager);
            FileGpsConnection gps = new FileGpsConnection { FilePath = nmea, ReadInterval = 600000 };
            connection.SetValue(MobileApplication.Current.GpsConnectionManager, gps);
            NavigationPage navigation = new NavigationPage(new Coordinate(1500, 2500));
            navigation.Show();
            try
            {
                gps.Open();
                gps.ReadNextBatch();
                Application.DoEvents();
            }
            finally
            {
                gps.Close();
                connection.SetValue(MobileApplication.Current.GpsConnectionManager, serialPort);
            }
            Assert.True(navigation.Visible);
            Control compass = navigation.Controls["Compass"];
            using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(compass.Width, compass.Height))
            {
                compass.DrawToBitmap(shot, new System.Drawing.Rectangle(0, 0, compass.Width, compass.Height));
                Assert.Contains(Enumerable.Range(0, shot.Width * shot.Height), i => shot.GetPixel(i % shot.Width, i / shot.Width).ToArgb() == System.Drawing.Color.Red.ToArgb());
            }
            MobileApplication.Current.Project.Map.SpatialReference = new SpatialReference(SpatialReference.Wgs84Code);
            new ManageEditsTask().Execute();
            Application.DoEvents();
            Form[] forms = { Assert.IsType<UpdatesListPage>(MobileApplication.Current.CurrentForm), new EnterDateDialog(DateTime.Today, new DateTime(2000, 1, 1), new DateTime(2030, 1, 1)), new EnterNumberRangeDialog("Height"), new GpsAveragingSettingsPage(),
                new FeatureTypePage(FeatureTypeFilter.Collectable), new CollectedListPage(), new MeasureFeatureResultsPage(new Envelope(0, 0, 5000, 5000)), new NavigationPage(new Coordinate(1500, 2500)),
                new EnterTextDialog(Properties.Resources.SearchFeatures), new EnterXYCoordinateDialog(new Point(new Coordinate(1500, 2500))), new GpsStreamingSettingsPage() };

            foreach (Form form in forms)
            {
                form.Show();
                Application.DoEvents();
                Assert.Empty(FormLayout.LayoutFaults(form));
                Assert.DoesNotContain(form.Controls.Cast<Control>(), c => c.Width <= 1);
                Assert.NotEqual(string.Empty, form.Controls.OfType<TitleBar>().Single().Text);
            }

            Assert.Empty(FormLayout.LayoutFaults(new CurrentlyDownloadingProjectPage("http://127.0.0.1/", null, System.IO.Path.GetTempPath(), null)));
        }

        /// <summary>
        /// Saves two new poles, "Pole Y" far out and "Pole T" near the origin; poles named
        /// "Pole T" are of a second type, "Tall poles". Collect features then shows the type
        /// page, whose "View collected features" lists both, and "Add all to work list" puts
        /// them on the work list, shown from the task list.
        /// </summary>
        private static FeatureListPage WorkListOfTwoCollectedPoles()
        {
            FeatureSource poles = Open.SampleProject(null);
            poles.FeatureTypes.Add(new UniqueValueFeatureType(poles, 1, "Tall poles", null, new Dictionary<string, object> { { "NAME", "Pole T" } }));
            foreach (Tuple<string, double> pole in new[] { Tuple.Create("Pole Y", 4000.0), Tuple.Create("Pole T", 300.0) })
            {
                Feature collected = new Feature(poles.FeatureTypes[0]);
                collected.Geometry = new Point(new Coordinate(pole.Item2, pole.Item2));
                collected.FeatureDataRow["NAME"] = pole.Item1;
                Assert.True(collected.SaveEdits());
            }
            FeatureTypePage types = Assert.IsType<FeatureTypePage>(Open.Task<CollectFeaturesTask>());
            Form collectedList = Assert.IsType<CollectedListPage>(Open.Press(types.RightMenuItem.MenuItems.Cast<MenuItem>().Single(m => m.Text == Properties.Resources.ViewCollectedFeatures)));
            Open.Press(Open.Item(collectedList, "AddAllToWorkListMenuItem"));
            Open.Press(((Page)collectedList).LeftSoftKey);
            Open.Press(types.LeftSoftKey);
            return Assert.IsType<FeatureListPage>(Open.Task<WorkListTask>());
        }

        private static string[] Listed(Form page)
        {
            return page.Controls.OfType<ExtendedListView>().Single().Items.Cast<Feature>().Select(f => f.DisplayName).ToArray();
        }

        // Collect features: a type name typed with an apostrophe in it is found on the type page.
        [Fact]
        public void TheFeatureTypeSearchFindsANameWithAnApostrophe()
        {
            FeatureSource poles = Open.SampleProject(null);
            poles.FeatureTypes.Add(new UniqueValueFeatureType(poles, 1, "Owner's poles", null, new Dictionary<string, object> { { "NAME", "Pole O" } }));
            FeatureTypePage types = Assert.IsType<FeatureTypePage>(Open.Task<CollectFeaturesTask>());

            ((Control)typeof(FeatureTypePage).GetField("FilterTextBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(types)).Text = "r's";

            Assert.Equal(new[] { "Owner's poles" }, types.Controls.OfType<ExtendedTreeView>().Single().BindingSource.Cast<FeatureType>().Select(t => t.Name));
        }

        // Work list: collected features reach it through View collected features -> Add all.
        [Fact]
        public void CollectedFeaturesAreAddedToTheWorkList()
        {
            FeatureListPage page = WorkListOfTwoCollectedPoles();

            Assert.True(page.Visible);
            Assert.Empty(FormLayout.LayoutFaults(page));
            Assert.Equal(new[] { "Pole T", "Pole Y" }, Listed(page));
        }

        // Work list: Sort by distance orders by the distance from the map's centre, Sort by
        // feature type by the types' names.
        [Fact]
        public void TheWorkListSortsByDistanceAndFeatureType()
        {
            FeatureListPage page = WorkListOfTwoCollectedPoles();
            MobileApplication.Current.Project.Map.Extent = new Envelope(3500, 3500, 4500, 4500);

            Open.Press(Open.Item(page, "SortByDistanceMenuItem"));
            Assert.Equal(new[] { "Pole Y", "Pole T" }, Listed(page));
            Open.Press(Open.Item(page, "SortByNameMenuItem"));
            Open.Press(Open.Item(page, "SortByFeatureTypeMenuItem"));
            Assert.Equal(new[] { "Pole Y", "Pole T" }, Listed(page));
        }

        // Work list: typed text keeps the features whose names hold it; the edit-state filter
        // offers each state once.
        [Fact]
        public void TheWorkListFiltersByTypedText()
        {
            FeatureListPage page = WorkListOfTwoCollectedPoles();

            ((Control)typeof(FeatureListPage).GetField("FilterTextBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page)).Text = "y";

            Assert.Equal(new[] { "Pole Y" }, Listed(page));
            using (ChooseEditStatesDialog dialog = new ChooseEditStatesDialog(ChooseEditStatesDialog.Mode.FeatureList))
            {
                CheckListView states = dialog.Controls.OfType<CheckListView>().Single();
                List<object> tags = states.Items.Cast<CheckListItem>().Select(i => i.Tag).ToList();
                Assert.Equal(tags.Distinct().Count(), tags.Count);
            }
        }

        // Settings -> Manage Extension: both pages show their titles; Remove on a task takes it
        // out of the project and the page goes on listing the rest.
        [Fact]
        public void TheExtensionManagerRemovesATask()
        {
            Open.SampleProject(null);
            Form settings = Open.Press(Open.Item(Open.TaskList().FindForm(), "SettingsMenuItem"));
            ExtendedListView settingsList = settings.Controls.OfType<ExtendedListView>().Single();
            settingsList.SelectedIndex = settingsList.Items.Cast<ExtendedListViewItem>().ToList().FindIndex(i => i.Text == "Manage Extension");
            ExtensionManagerPage page = Assert.IsType<ExtensionManagerPage>(Open.Activate(settingsList));
            GroupView groups = page.Controls.OfType<GroupView>().Single();
            groups.SelectedItem = groups.Groups.SelectMany(g => g.Items).OfType<TextItem<Task>>().Single(i => i.Tag is WorkListTask);
            Open.Answer<MenuDialog<string>>(menu => Open.Tap(menu.Controls.Cast<Control>().Single(c => (c.Tag as string) == Properties.Resources.Remove)));

            typeof(GroupView).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(groups, new object[] { new KeyEventArgs(Keys.Enter) });
            Application.DoEvents();

            Assert.All(new[] { (MobileForm)settings, page }, shown => Assert.NotEqual(string.Empty, shown.TitleBar.Text));
            Assert.Null(MobileApplication.Current.Project.WorkListTask);
            Assert.Same(page, MobileApplication.Current.CurrentForm);
            page.Refresh();
            Assert.Equal(MobileApplication.Current.Project.Tasks.Count, groups.Groups.SelectMany(g => g.Items).OfType<TextItem<Task>>().Count());
        }

        // Extensions file: a task whose saved XML its class no longer reads keeps that XML when
        // the file is written again.
        [Fact]
        public void AnUnreadableTaskKeepsItsXmlWhenTheExtensionsAreSaved()
        {
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, "<Extensions><Tasks><Task assemblyQualifiedName=\"" + typeof(ViewMapTask).AssemblyQualifiedName + "\"><OldViewMapTask><Zoom>2</Zoom></OldViewMapTask></Task></Tasks></Extensions>");
            ExtensionCollection<Task> tasks = new ExtensionCollection<Task>();

            MobileApplication.ReadExtensionsFromFile(file, null, null, tasks);
            MobileApplication.WriteExtensionsToFile(file, new ExtensionCollection<ApplicationExtension>(), new ExtensionCollection<ProjectExtension>(), tasks);

            Assert.Contains("<Zoom>2</Zoom>", System.IO.File.ReadAllText(file));
        }

        // Status: its menu page shows the task's name as its title.
        [Fact]
        public void TheStatusMenuShowsItsTitle()
        {
            Open.SampleProject(null);

            using (StatusMenuPage page = new StatusMenuPage(new StatusTask()))
                Assert.Equal(Properties.Resources.Status, page.TitleBar.Text);
        }

        // The bar on the task list, search and navigation pages in a right-to-left language draws
        // RightText on its left half: a new RightText repaints that half.
        [Fact]
        public void ARightToLeftNavBarRepaintsTheHalfShowingTheChangedText()
        {
            using (NavBar bar = new NavBar { Size = new System.Drawing.Size(240, 30) })
            {
                typeof(NavBar).GetField("_rightToLeft", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(bar, true);
                bar.CreateControl();
                List<System.Drawing.Rectangle> repainted = new List<System.Drawing.Rectangle>();
                bar.Invalidated += (sender, e) => repainted.Add(e.InvalidRect);

                bar.RightText = "View Map";

                Assert.NotEmpty(repainted);
                Assert.All(repainted, r => Assert.True(r.Right <= bar.Width / 2));
            }
        }

        // Download: the server's list of projects is read as folders, also where a name holds the
        // word "error".
        [Fact]
        public void TheServersProjectsAreListed()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/arcgis/mobile/";
            probe.Stop();
            using (HttpListener server = new HttpListener())
            {
                server.Prefixes.Add(url);
                server.Start();
                System.Threading.Tasks.Task.Run(() =>
                {
                    HttpListenerContext context = server.GetContext();
                    byte[] body = Encoding.UTF8.GetBytes("{\"itemFolders\":[{\"username\":\"crew\",\"items\":[{\"id\":\"7\",\"name\":\"errors.wmpk\",\"title\":\"Pole errors\"}]}]}");
                    context.Response.ContentType = "text/plain; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });

                FolderCollection folders = new ArcGISServerConnection(new ProjectPackageSource(PackageSourceType.ArcGISServer, "Server", url.TrimEnd('/'))).GetAllItems();

                Assert.Equal("Pole errors", folders.ItemFolders.Single().Items.Single().Title);
            }
        }

        // Projects: a storage card keeps its projects in "ArcGIS Mobile" at its root, main memory
        // in the documents folder.
        [Fact]
        public void ProjectFoldersAreOnTheCardsRootAndInTheDocuments()
        {
            MobileApplication.Current.DiscoverProjects();

            Assert.Equal("\\Storage Card\\ArcGIS Mobile", MobileApplication.Current.GetArcGisDirectoryName("\\Storage Card"));
            Assert.Equal(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ArcGIS Mobile"), MobileApplication.Current.GetArcGisDirectoryName(StorageLocationInfo.MainMemory.FullName));
        }

        // Navigate to: with the GPS playing back a fix, the navigation page keeps the distance it
        // shows when it is resized, as turning the device does.
        [Fact]
        public void TheNavigationPageKeepsItsDistanceWhenResized()
        {
            Open.SampleProject(null);
            string nmea = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllLines(nmea, new[] { "$GPGGA,120000,0000.500,N,00000.500,E,1,05,1.5,100.0,M,,,," });
            FieldInfo connection = typeof(GpsConnectionManager).GetField("m_gpsConnection", BindingFlags.Instance | BindingFlags.NonPublic);
            object serialPort = connection.GetValue(MobileApplication.Current.GpsConnectionManager);
            FileGpsConnection gps = new FileGpsConnection { FilePath = nmea, ReadInterval = 600000 };
            connection.SetValue(MobileApplication.Current.GpsConnectionManager, gps);
            try
            {
                gps.Open();
                using (NavigationPage navigation = new NavigationPage(new Coordinate(1500, 2500)))
                {
                    navigation.Show();
                    gps.ReadNextBatch();
                    Application.DoEvents();
                    string shown = navigation.Controls["NavigationLabel"].Text;
                    typeof(Control).GetMethod("OnResize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(navigation, new object[] { EventArgs.Empty });

                    Assert.NotEqual(string.Empty, shown.Trim());
                    Assert.Equal(shown, navigation.Controls["NavigationLabel"].Text);
                }
            }
            finally
            {
                gps.Close();
                connection.SetValue(MobileApplication.Current.GpsConnectionManager, serialPort);
            }
        }

        // The crew member filter dialog is made with its layout from its own resources.
        [Fact]
        public void TheCrewMemberFilterDialogIsCreated()
        {
            FeatureSource poles = Open.SampleProject(null);
            List<string> excluded = new List<string>();

            using (CrewMemberFeatureCollection crew = new CrewMemberFeatureCollection(poles))
            using (FilterByCrewMemberDialog dialog = new FilterByCrewMemberDialog(crew, ref excluded))
            {
                dialog.Show();
                Assert.Equal(DockStyle.Fill, dialog.Controls.OfType<CheckListView>().Single().Dock);
                Assert.NotEqual(string.Empty, dialog.TitleBar.Text);
            }
        }
    }
}
