/*
 * Each test drives one explorer control, gallery or helper the way the shell would, reaching
 * private members through reflection and running window work on Host's shared STA thread. Settings
 * go to a fresh file from Host.UseSettingsFile, and the frame gets its application object from
 * Host.StartFrame before a control needs it. The network tests send the route and geocode clients
 * to a StandIn HTTP listener, which answers each request path with fixed JSON. The coordinate test
 * puts the thread cultures back in a finally block, and the find test removes its registry value
 * in one.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using Microsoft.Win32;
using Xunit;
using Point = ESRI.ArcGISExplorer.Geometry.Point;

namespace ExplorerCore.Test
{
    public class StylesAndFindersTests
    {
        /// <summary>
        /// A colour picker's owner that keeps the colour handed to it (the shell's drop-down, which
        /// the explorer's own pickers close first, is not here).
        /// </summary>
        private class PickedColor : ColorControl
        {
            /// <summary>
            /// Starts as Color.Empty, whose ToArgb is 0, so a click that never reached ApplyColor
            /// cannot match orange's ARGB value.
            /// </summary>
            internal Color Picked = Color.Empty;

            /// <summary>
            /// The hook the picker calls with the clicked colour; this owner only keeps it for the
            /// assertion.
            /// </summary>
            internal override void ApplyColor(Color color)
            {
                Picked = color;
            }
        }

        [Fact]
        public void TheColourPickerShowsItsNamedSwatchesAndHandsTheClickedColourToItsOwner()
        {
            Host.OnStaThread(() =>
            {
                Host.UseSettingsFile(Host.NewFolder());
                PickedColor owner = new PickedColor();
                // As the shell does: it makes the control's window, then shows it when the drop-down opens.
                uint handle = (uint)typeof(ESRI.ArcGIS.Desktop.Framework.CustomControl).GetMethod("InternalOnCreateHwnd", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, null);
                // InternalOnCreateHwnd returns the new window's handle as a uint, and
                // Control.FromHandle turns it back into the picker control the owner made, which
                // is read as a ColorControlImpl below.
                Control picker = Control.FromHandle(new IntPtr(handle));
                // The popup step comes after the window exists, in the same order the shell uses
                // when the drop-down opens.
                typeof(ESRI.ArcGIS.Desktop.Framework.CustomControl).GetMethod("InternalOnPopup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, null);

                // The swatch panels sit in a container inside the picker, so each one's
                // grandparent, not its parent, is the picker.
                Panel[] swatches = (Panel[])typeof(ColorControlImpl).GetField("_panels", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picker);
                Assert.All(swatches, swatch => Assert.Same(picker, swatch.Parent.Parent));
                // The tool tip is reached through the swatch's mouse-enter handlers, where it shows itself.
                object key = typeof(Control).GetFields(BindingFlags.NonPublic | BindingFlags.Static).First(f => f.Name.Contains("MouseEnter")).GetValue(null);
                // Control keeps its MouseEnter key in a private static field, found here by name,
                // and the swatch's handlers sit in Component's protected Events list. The ToolTip
                // is the target of whichever delegate belongs to one.
                System.ComponentModel.EventHandlerList events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(swatches[3], null);
                ToolTip tooltip = (ToolTip)events[key].GetInvocationList().First(d => d.Target is ToolTip).Target;
                // All the swatches share that single ToolTip, and each must have text in it.
                Assert.All(swatches, swatch => Assert.False(String.IsNullOrEmpty(tooltip.GetToolTip(swatch))));
                // Index 3 is the orange swatch, named exactly as the Color is.
                Assert.Equal("Orange", tooltip.GetToolTip(swatches[3]));

                // Calls OnMouseUp directly with a left click at (6, 6) inside the swatch, so no
                // real mouse or visible window is needed for the picker to pass the colour to
                // ApplyColor.
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(swatches[3], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 6, 6, 0) });
                // Compared by ARGB because Color equality also compares names, and the picker may
                // hand over an unnamed colour with the same value as the named Color.Orange.
                Assert.Equal(Color.Orange.ToArgb(), owner.Picked.ToArgb());
                // Disposed here because the STA thread, and anything left on it, outlives this
                // test.
                picker.Dispose();
            });
        }

        [Fact]
        public void EachSlideTitleStyleIsMadeUpToTheShellsItemList()
        {
            XmlDocument styles = new XmlDocument();
            styles.Load(Path.Combine(E3Environment.StylesDirectory, "SlideTitleStyles.xml"));
            XmlNodeList list = styles.SelectSingleNode("Styles").ChildNodes;
            Assert.NotEmpty(list);
            Host.OnStaThread(() =>
            {
                SlideTitleStyleGallery gallery = new SlideTitleStyleGallery();
                MethodInfo createItems = typeof(SlideTitleStyleGallery).GetMethod("CreateItems", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (XmlNode style in list)
                {
                    // One style at a time: its swatch is drawn, then the item goes to the shell's list.
                    XmlDocument one = new XmlDocument();
                    // A one-style document keeps the same Styles root, so CreateItems sees exactly
                    // one style per pass.
                    one.AppendChild(one.CreateElement("Styles")).AppendChild(one.ImportNode(style, true));
                    // Invoke wraps what the method throws in TargetInvocationException. Each style
                    // must get as far as the NotSupportedException, and any other exception, such
                    // as one from drawing the swatch, fails the test with that style's XML in the
                    // message.
                    Exception stop = Assert.Throws<TargetInvocationException>(() => createItems.Invoke(gallery, new object[] { one })).InnerException;
                    Assert.True(stop is NotSupportedException, style.OuterXml + ": " + stop);
                }
            });
        }

        [Fact]
        public void PickingTheScreenPositionOfAMovedImageOverlayPutsItBackAndLeavesTheMapToBeSaved()
        {
            Host.OnStaThread(() =>
            {
                Host.ShowMapView();
                AppCore.Current.LoadMap(new NmfDocument(), null, false);
                ImageOverlay logo = new ImageOverlay("Logo", new Bitmap(16, 16)) { DisplayPosition = DisplayPosition.BottomRight };
                AppCore.Current.Map.ChildItems.Insert(0, logo);
                // The logo was moved away from its corner, and the map saved since.
                logo.XOffSet = 40;
                logo.YOffSet = 25;
                // Marked clean after the move, so IsDirty being true at the end can only come from
                // the gallery click.
                AppCore.Current.Document.SetDirty(false);
                // Selects the logo, which is the item the gallery click is expected to act on.
                AppCore.Current.SelectItem(logo, false);

                // The user clicks the bottom-right position to put it back in its corner (the
                // gallery's item list is kept by the native shell, so the gallery is handed its
                // clicked item as the shell finds it).
                object gallery = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ImageOverlayPositionGallery));
                // The gallery reads the chosen position from the item's Tag. The caption is left
                // empty.
                ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem bottomRight = new ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem("") { Tag = DisplayPosition.BottomRight };
                // The gallery was made without running its constructor, so OnClick must work
                // without anything the constructor would set.
                typeof(ImageOverlayPositionGallery).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gallery, new object[] { bottomRight });

                // Offsets of 40 and 25 come back to 1 and 1, the logo's place in its corner.
                Assert.Equal(new[] { 1.0, 1.0 }, new[] { logo.XOffSet, logo.YOffSet });
                Assert.True(AppCore.Current.Document.IsDirty);
            });
        }

        [Fact]
        public void PrintableDirectionsOfATwoStopRouteNameItsStopsAndLegs()
        {
            // The route folder as the route's completion lays it out: the route with its totals, the
            // stops, and a view for each leg (the leg's views are placed by the engine's surface).
            Point redlands = new Point(-117.19, 34.06);
            Point riverside = new Point(-117.39, 33.95);
            Folder route = new Folder() { Name = "Redlands to Riverside" };
            Note total = new Note("Redlands to Riverside", new Polyline(new[] { redlands, riverside }, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984));
            // The route note's content follows the form "distance miles : minutes minutes". The
            // total distance and time in the output are checked against these values.
            total.Popup.Content = "12.50 " + Properties.Resources.DrivingInstructionMilesLowerCase + " : 25 " + Properties.Resources.DrivingInstructionMinutes;
            route.ChildItems.Add(total);
            Folder stops = new Folder() { Name = Properties.Resources.DrivingInstructionStops };
            stops.ChildItems.Add(new Note(Properties.Resources.DrivingInstructionStart + " : Redlands", redlands));
            stops.ChildItems.Add(new Note(Properties.Resources.DrivingInstructionStop + " : Riverside", riverside));
            route.ChildItems.Add(stops);
            Folder legs = new Folder() { Name = Properties.Resources.DrivingInstructions };
            foreach (string[] leg in new[] { new[] { "Go west on Colton Ave", "5.25" }, new[] { "Take the exit to University Ave", "7.75" } })
            {
                ESRI.ArcGISExplorer.Mapping.View view = new ESRI.ArcGISExplorer.Mapping.View(leg[0], new Viewpoint(riverside.GetEnvelope()));
                // Each leg's content joins the instruction, the distance and the unit with " @".
                view.Popup.Content = leg[0] + " @" + leg[1] + " @" + Properties.Resources.DrivingInstructionMilesLowerCase;
                legs.ChildItems.Add(view);
            }
            route.ChildItems.Add(legs);

            // The printable form comes back as an XML string, so LoadXml fails the test if it does
            // not parse.
            string printable = new CreatePrintableDirections().PrintableDirections(route);
            XmlDocument directions = new XmlDocument();
            directions.LoadXml(printable);
            string html;
            using (StreamReader stylesheet = new StreamReader(E3Environment.StylesDirectory + "\\StyleSheet.xsl"))
                html = Util.TransformXMLtoHTML(directions, stylesheet.ReadToEnd());

            // If the transform fails, the resource's conversion-error text shows up in the result,
            // so its absence shows the stylesheet ran.
            Assert.DoesNotContain(Properties.Resources.ErrorConvertingXML2HTML, html);
            Assert.Contains("<html", html);
            // "25 " keeps its trailing space so the minutes are not matched by the "25" inside
            // "5.25".
            foreach (string text in new[] { "Redlands", "Riverside", "Go west on Colton Ave", "5.25", "Take the exit to University Ave", "7.75", "12.50", "25 " })
                Assert.Contains(text, html);
        }

        [Fact]
        public void AnyLanguageOfTheComboCanBeChosenForDirections()
        {
            // A route service that names two languages of its own.
            using (StandIn service = new StandIn(path => "{\"directionsSupportedLanguages\":[\"en\",\"fr\"]}"))
            {
                Host.OnStaThread(() =>
                {
                    Host.UseSettingsFile(Host.NewFolder());
                    Host.StartFrame();
                    // Fixes the STA thread's culture so the combo's contents do not depend on the
                    // machine's culture.
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    // The route service of the application's configuration, with the route provider setting.
                    E3Environment.Settings.WriteValue("ServiceProvider", (int)WebServices.ServiceProvider.ArcWebServices);
                    // The custom route URL points at the listener's /route path. The listener
                    // answers every path with the same en and fr list.
                    AppCore.Current.AppConfig = new AppConfig() { CustomRouteServiceUrl = service.BaseUrl + "route" };
                    FindDirectionsControl directions = new FindDirectionsControl();
                    try
                    {
                        // Goes through every item in the combo, including any that came from the
                        // service's own list.
                        for (int i = 0; i < directions._languageComboBox.Items.Count; i++)
                        {
                            directions._languageComboBox.SelectedIndex = i;
                            Assert.True(directions.SetCustomServiceLanguage());
                            // _languagesREST maps the combo's visible text to the language code
                            // the route finder must end up with.
                            Assert.Equal(directions._languagesREST[directions._languageComboBox.Text], directions._routeFinder.ArcGISOnlineLanguage);
                        }
                    }
                    finally
                    {
                        // Disposed in finally, so the control is closed on the shared STA thread
                        // even when an assertion fails.
                        directions.Dispose();
                    }
                });
            }
        }

        [Fact]
        public void ACoordinateTypedWithADecimalPointIsReadUnderACommaCultureWithAnEnglishInterface()
        {
            // The hemisphere letters come from the object model's strings, loaded at start.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            System.Threading.Thread thread = System.Threading.Thread.CurrentThread;
            System.Globalization.CultureInfo culture = thread.CurrentCulture, uiCulture = thread.CurrentUICulture;
            try
            {
                // de-DE uses a comma as its decimal separator, yet "12.5" must still read as 12.5
                // degrees: 12 degrees and 0.5 × 60 = 30 minutes. A positive value is North.
                thread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                thread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                Coordinate latitude = Coordinate.ParseLatitude("12.5");
                Assert.Equal(new[] { 12.0, 30.0 }, new[] { latitude.Degrees, latitude.Minutes });
                Assert.Equal(Coordinate.Direction.North, latitude.CoordinateDirection);
            }
            finally
            {
                // This test runs on the xUnit thread, not the shared STA thread, so both cultures
                // are put back for whatever runs there next.
                thread.CurrentCulture = culture;
                thread.CurrentUICulture = uiCulture;
            }
        }

        [Fact]
        public void TheFindViewsTheShellNeverOpenedCloseWithIt()
        {
            // At exit the shell disposes every dock view it made, opened or not.
            new FindDockView().Dispose();
            new FindDirectionsDockView().Dispose();
            new FindRouteDockView().Dispose();
        }

        [Fact]
        public void FindWithTheDefaultProviderListsThePlacesOfTheOnlinePortalsGeocodeService()
        {
            // Declared first so the answer function can read portal.BaseUrl. No request arrives
            // until the constructor has returned.
            StandIn portal = null;
            // The account call names a geocode service on this same listener, which returns one
            // candidate in WGS 1984 (wkid 4326). Any other path gets null, and StandIn turns that
            // into its error JSON.
            portal = new StandIn(path =>
                path == "/sharing/accounts/self" ? "{\"helperServices\":{\"geocode\":{\"url\":\"" + portal.BaseUrl + "geocode\"}}}"
                : path == "/geocode/findAddressCandidates" ? "{\"spatialReference\":{\"wkid\":4326},\"candidates\":[{\"address\":\"380 New York St, Redlands, California\",\"location\":{\"x\":-117.195,\"y\":34.057}}]}"
                : null);
            // The online portal's address, the setting the object model reads it from.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            using (portal)
            using (RegistryKey settings = Registry.CurrentUser.CreateSubKey(ESRI.ArcGISExplorer.Internal.Environment.SettingsKey))
            {
                // The object model reads the online portal's address from this value. It is
                // deleted in finally, and false there means no exception if the value is already
                // gone.
                settings.SetValue("ArcGISOnlineURI", portal.BaseUrl);
                try
                {
                    Host.OnStaThread(() =>
                    {
                        Host.UseSettingsFile(Host.NewFolder());
                        Host.StartFrame();
                        AppCore.Current.AppConfig = new AppConfig();
                        FindControl find = new FindControl();
                        using (Form dock = new Form())
                        {
                            dock.Controls.Add(find);
                            dock.Show();
                            find.Find("Redlands");
                            ListBox places = find.Controls.OfType<ListBox>().Single();
                            Label message = find.Controls.OfType<Label>().Single();
                            // Find answers asynchronously, so the loop pumps window messages until
                            // a place is listed, the label shows a message, or 20 seconds pass.
                            DateTime end = DateTime.Now.AddSeconds(20);
                            while (places.Items.Count == 0 && message.Text == "" && DateTime.Now < end)
                            {
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(20);
                            }
                            // The label's text becomes the failure message, so a service error
                            // shows up in the test output.
                            Assert.True(places.Items.Count == 1, message.Text);
                            Assert.Equal("380 New York St, Redlands, California", places.GetItemText(places.Items[0]));
                        }
                    });
                }
                finally
                {
                    settings.DeleteValue("ArcGISOnlineURI", false);
                }
            }
        }

        /// <summary>
        /// Stands in for an online portal and its services: an HTTP listener on 127.0.0.1 that answers
        /// each path with the JSON the test gives.
        /// </summary>
        private sealed class StandIn : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();

            internal StandIn(Func<string, string> answer)
            {
                // Binding to port 0 lets the OS pick a free port. The probe is stopped so
                // HttpListener can take that same port.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                BaseUrl = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
                probe.Stop();
                // HttpListener prefixes must end with "/", which BaseUrl does.
                _listener.Prefixes.Add(BaseUrl);
                _listener.Start();
                new System.Threading.Thread(() =>
                {
                    while (true)
                    {
                        HttpListenerContext context;
                        // GetContext throws once Dispose closes the listener, and that ends the
                        // answering thread.
                        try { context = _listener.GetContext(); }
                        catch (Exception) { return; }
                        // A null answer becomes an error body in JSON. The HTTP status stays at
                        // HttpListener's default of 200.
                        byte[] body = Encoding.UTF8.GetBytes(answer(context.Request.Url.AbsolutePath) ?? "{\"error\":{\"code\":404,\"message\":\"Not found\"}}");
                        context.Response.ContentType = "application/json";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        // Closing the response sends it and frees the context before the next
                        // GetContext.
                        context.Response.Close();
                    }
                }) { IsBackground = true }.Start();
            }

            internal string BaseUrl { get; private set; }

            public void Dispose()
            {
                _listener.Close();
            }
        }
    }
}
