using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using Xunit;
using DesignForms.Tests;

namespace ExplorerCore.Test
{
    public class FormsTests
    {
        [Fact]
        public void FormsAndControlsAreMadeWithTheirOwnResources()
        {
            List<string> failures = new List<string>();
            Host.OnStaThread(() =>
            {
                Host.StartFrame();
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Host.ShowMapView();
                AppCore.Current.AppConfig = new AppConfig();
                AppCore.Current.LoadMap(new NmfDocument(), null, false);
                FeatureLayer layer = new FeatureLayer(new DataSourceProperties("/data/roads.shp"));
                // Each made the way its caller makes it. Some constructors go on past their resources
                // into the engine's native half or a Windows-only call (the list views' theme); they
                // stop there, after InitializeComponent.
                Dictionary<string, Func<Control>> makers = new Dictionary<string, Func<Control>>
                {
                    { "AddressPage", () => new AddressPage() },
                    { "BrokenLayersForm", () => new BrokenLayersForm(new List<Layer> { layer }, layer, false) },
                    { "BufferPointUserControl", () => new BufferPointUserControl() },
                    { "ChooseGeodatabaseDatasetPage", () => new ChooseGeodatabaseDatasetPage(null) },
                    { "ColorControlImpl", () => new ColorControlImpl(null) },
                    { "ContentsControl", () => new ContentsControl() },
                    { "CoordinateSystem2dPageControl", () => new CoordinateSystem2dPageControl(null) },
                    { "CoordinateSystemSelectionForm", () => new CoordinateSystemSelectionForm(false) },
                    { "FeatureLayerQueryPropertyPageControl", () => new FeatureLayerQueryPropertyPageControl(null, layer) },
                    { "FindDirectionsControl", () => new FindDirectionsControl() },
                    { "FindRouteControl", () => new FindRouteControl() },
                    { "FlyAlongForm", () => new FlyAlongForm(new Polyline(new[] { new Point(7, 46), new Point(8, 47) }, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984)) },
                    { "GPRecordsetInput", () => new GPRecordsetInput() },
                    { "GPSPortForm", () => new GPSPortForm(new System.IO.Ports.SerialPort(), null) },
                    { "GPToolControl", () => new GPToolControl(null) },
                    { "GeoreferenceControl", () => new GeoreferenceControl() },
                    { "ImageEnhanceUserControl", () => new ImageEnhanceUserControl(null) },
                    { "ImageGeotaggingControl", () => new ImageGeotaggingControl() },
                    { "ImageServerPropertyPageControl", () => new ImageServerPropertyPageControl(null, new ServiceLayer(new ServiceConnectionProperties(ServiceType.ImageServer, new Uri("http://127.0.0.1/arcgis/services"), "Elevation"))) },
                    { "LayerDescriptionPropertyPageControl", () => new LayerDescriptionPropertyPageControl(null, layer) },
                    { "LayerPopupContentPropertyPageControl", () => new LayerPopupContentPropertyPageControl(null, layer) },
                    { "LayerRasterTransparentColorPageControl", () => new LayerRasterTransparentColorPageControl(null, new RasterLayer(new DataSourceProperties("/data/photo.tif"))) },
                    { "LayerSourceDataPropertyPageControl", () => new LayerSourceDataPropertyPageControl(modified => { }, layer, true) },
                    { "LayerTypePropertyPageControl", () => new LayerTypePropertyPageControl(null, layer) },
                    // An add-in's popup (no map item, no target), made as the popup manager makes it; with no frame
                    // window here it is fitted into an empty work area, so it is given back the size it is laid out at.
                    { "PopupForm", () => new PopupForm(new Popup(MapView.ActiveView.MapDisplay, "<p>Open daily</p>", "Redlands")) { ClientSize = new System.Drawing.Size(400, 200) } },
                    { "QueryAttributesForm", () => new QueryAttributesForm(layer) },
                    { "ShareViaPage", () => new ShareViaPage(null) },
                    { "SlideNavigator", () => new SlideNavigator() },
                };
                // These lay out from their resources alone: each opens with captions and no two controls on top of each other.
                string[] laidOut = { "BrokenLayersForm", "ColorControlImpl", "FindDirectionsControl", "FindRouteControl", "GeoreferenceControl", "GPRecordsetInput", "LayerPopupContentPropertyPageControl", "PopupForm" };
                // These are laid out in code: the same, and every control lies inside its parent (a page at its own size).
                string[] written = { "CoordinateSystemSelectionForm", "FeatureLayerQueryPropertyPageControl", "GPSPortForm", "ImageServerPropertyPageControl", "LayerDescriptionPropertyPageControl", "LayerRasterTransparentColorPageControl", "LayerSourceDataPropertyPageControl" };
                foreach (KeyValuePair<string, Func<Control>> maker in makers)
                {
                    try
                    {
                        Control made = maker.Value();
                        bool isWritten = Array.IndexOf(written, maker.Key) >= 0;
                        if (Array.IndexOf(laidOut, maker.Key) >= 0 || isWritten)
                        {
                            Form host = made as Form ?? new Form { ClientSize = made.Size };
                            if (host != made)
                                host.Controls.Add(made);
                            host.Show();
                            Application.DoEvents();
                            foreach (string fault in FormLayout.LayoutFaults(host))
                                failures.Add(maker.Key + ": " + fault);
                            if (isWritten)
                            {
                                FormLayout.AssertLaidOut(made);
                                Assert.False(made is Form && made.Text.Length == 0, "the dialog has no caption");
                            }
                            // A form is closed; a control's stand-in host is only disposed (a tool's
                            // input checks its parameter when its form closes, and here it has none).
                            if (host == made)
                                host.Close();
                            host.Dispose();
                        }
                        made.Dispose();
                    }
                    catch (Exception ex)
                    {
                        bool stopsPastResources = (ex is NotSupportedException || ex is DllNotFoundException || ex is EntryPointNotFoundException)
                            && !ex.StackTrace.Contains("InitializeComponent");
                        if (!stopsPastResources)
                            failures.Add(maker.Key + ": " + ex);
                    }
                }
                // The disposed contents tree stays subscribed to the core and would take every map
                // loaded later, and the notes added to it, into its emptied image lists: the tests
                // after this one get a core of their own.
                typeof(AppCore).GetField("_current", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                // The balloon draws itself as a layered window (Windows only), the service layer's page
                // needs a service, and Mono gives a list group read from resources no item list, so
                // these are checked through their resources: texts, list groups and image lists.
                foreach (Type type in new[] { typeof(Balloon), typeof(LayerSubLayersPropertyPageControl), typeof(GeoDatabasesPage) })
                    new ComponentResourceManager(type).ApplyResources(new UserControl(), "$this");
                ComponentResourceManager geodatabases = new ComponentResourceManager(typeof(GeoDatabasesPage));
                Assert.Equal("My connections", ((ListViewGroup)geodatabases.GetObject("listView1.Groups1")).Header);
                ImageList images = new ImageList();
                images.ImageStream = (ImageListStreamer)geodatabases.GetObject("imageList1.ImageStream");
                Assert.Equal(2, images.Images.Count);
            });
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        [Fact]
        public void AnIdentifyResultWithNoGeometryOpensItsPopup()
        {
            Host.OnStaThread(() =>
            {
                Host.StartFrame();
                Host.ShowMapView();
                AppCore.Current.LoadMap(new NmfDocument(), null, false);
                // One of several identified features: only the clicked point is known (placed at the
                // map's top left, as the layer's popup setting may ask, so no map point is converted).
                IdentifyItem item = new IdentifyItem { Name = "Main St", Html = "<p>Main St</p>", ClickedPoint = new Point(-117.19, 34.06),
                    PopupProperties = new PopupSizePositionProperties { PopupPosition = PopupPositionPlacement.TopLeft } };
                using (PopupForm popup = new PopupForm(item))
                    Assert.Equal("Main St", popup.Controls.Find("titleLabel", true).Single().Text);
            });
        }

        [Fact]
        public void AFolderRenameRepairsOnlyTheLayersInsideTheRenamedFolder()
        {
            // The broken layer was found again under /data/y: its old folder was /data/x.
            FolderRename repair = new FolderRename("/data/x/roads.shp", "/data/y/roads.shp");
            FeatureLayer moved = new FeatureLayer(new DataSourceProperties("/data/x/rivers.shp"));
            FeatureLayer other = new FeatureLayer(new DataSourceProperties("/data/x2/rivers.shp"));
            Assert.True(repair.Repair(moved));
            Assert.False(repair.Repair(other));
            Assert.Equal(new[] { "/data/y/rivers.shp", "/data/x2/rivers.shp" }, new[] { moved.DataSourceProperties.Path, other.DataSourceProperties.Path });
        }
    }
}
