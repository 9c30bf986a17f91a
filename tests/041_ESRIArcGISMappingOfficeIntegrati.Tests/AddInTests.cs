/*
 * Drives the add-in the way its host does, on an in-memory Excel application. Each test installs
 * the WPF shim, points user settings at a new folder, gives the application a real Form handle as
 * its main window, starts ThisAddIn, and builds an ExcelRibbon from only the commands it needs.
 * The first test checks that adding a map is refused until sign-in completes. The second checks
 * that the selection menus list the maps whose tables lie under the selected cells, and go away
 * when a shape is selected. The third checks that startup reads the user's settings file and that
 * sign-in contacts the configured portal.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Tests
{
    /// <summary>
    /// The add-in as the host runs it: started on the in-memory Excel, its ribbon buttons answered and clicked
    /// through the ribbon's callbacks, the sign-in reported by the map page, and a map window added.
    /// </summary>
    public class AddInTests
    {
        [Fact]
        public void MapsAreAddedOnlyOnceTheUserHasSignedIn()
        {
            // Install is guarded by a static flag, so calling it in every test hooks assembly
            // resolution only once per process.
            WpfFrameworkShim.Install();
            // A new, empty settings folder per test keeps a settings file written by one test from
            // reaching another test's startup.
            UserSettings.UseNewFolder();
            var app = new MemoryApplication();
            // Excel's main window, which the add-in's floating maps are owned by.
            var excelWindow = new System.Windows.Forms.Form();
            // The Form's handle becomes the owner of the add-in's floating maps. ToInt32 fits it
            // into the int property.
            app.MainWindowHandle = excelWindow.Handle.ToInt32();
            var book = app.AddWorkbook("Book1");
            book.AddWorksheet("Sheet1");
            var addIn = new ThisAddIn(app);
            addIn.OnStartup();
            var manager = addIn.ActiveWorkbookMapManager;
            // OnStartup gives the active workbook a map manager, and the manager has an id before
            // any map exists.
            Assert.NotNull(manager.WorkbookId);

            // The WPF-hosting buttons (getting started, map arrangement) need WPF, not here: the ribbon is made with
            // the sign-in and add-map buttons, as the add-in's ribbon holds them.
            var ribbon = new ExcelRibbon(new IRibbonCommand[] { new ExcelLoginCommand("SignIn"), new AddMapControlCommand("AddMap") });
            Assert.Equal(Strings.SignInLabel, ribbon.GetLabel("SignIn"));
            // Before sign-in the add-map button reports itself disabled. Invoking its action
            // anyway adds no map.
            Assert.False(ribbon.GetEnabled("AddMap"));
            ribbon.OnAction("AddMap");
            Assert.Empty(manager.Maps);

            // The sign-in page in its own window reports the signed-in user.
            addIn.CreateSignInMap();
            Assert.True(addIn.IsSignInActive);
            // A ScriptingHelper without a map acts as the sign-in page calling back with the user
            // JSON and a token. Afterwards sign-in is no longer active, the token is the user's
            // credential, and the button's label changes to sign-out.
            new ScriptingHelper(null, manager).OnSigninSuccess("{\"Username\":\"jdoe\",\"FullName\":\"J. Doe\"}", "token-1");
            Assert.False(addIn.IsSignInActive);
            Assert.Equal("token-1", addIn.UserManager.SignedInCredential);
            Assert.Equal(Strings.SignOutLabel, ribbon.GetLabel("SignIn"));

            Assert.True(ribbon.GetEnabled("AddMap"));
            ribbon.OnAction("AddMap");
            // Single asserts that exactly one map was added. Its browser opens the app URL, its
            // scripting object points back to the map, and the new map takes the focus id.
            var map = manager.Maps.Single();
            Assert.NotNull(map.FloatingMap);
            Assert.Equal(MapUtilities.EMFAppUrl, map.WebBrowser.Address);
            Assert.Same(map, map.WebBrowser.ObjectForScripting.Map);
            Assert.Equal(map.Id, addIn.MapIdLastFocus);
            // A second map takes the next number in its name.
            ribbon.OnAction("AddMap");
            // Two distinct names among two maps show that the second map did not reuse the first
            // map's name.
            Assert.Equal(2, manager.Maps.Select(m => m.Name).Distinct().Count());
            foreach (var added in manager.Maps.ToList())
            {
                // Every floating map is closed and the main window disposed, so no window outlives
                // the test. ToList iterates a copy of the map list.
                added.FloatingMap.CanCloseForm = true;
                added.FloatingMap.Close();
            }
            excelWindow.Dispose();
        }
        [Fact]
        public void MenusOfTheMapsUnderTheSelectionLoadAndAShapeSelectedDisablesThem()
        {
            WpfFrameworkShim.Install();
            UserSettings.UseNewFolder();
            var app = new MemoryApplication();
            var excelWindow = new System.Windows.Forms.Form();
            app.MainWindowHandle = excelWindow.Handle.ToInt32();
            var book = app.AddWorkbook("Book1");
            var cities = book.AddWorksheet("Sheet1");
            Worksheet sheet = cities;
            sheet.Range["B2:C4"].Value2 = new object[,] { { "Name", "Count" }, { "Redlands", 3 }, { "Bern", 4 } };
            // The 3-by-2 block with a header row becomes the Places table.
            cities.AddListObject("Places", "B2:C4");
            var addIn = new ThisAddIn(app);
            addIn.OnStartup();
            var manager = addIn.ActiveWorkbookMapManager;
            // Two maps show the table; the first is renamed on its settings page.
            foreach (var map in new[] { addIn.AddEMFMap(book), addIn.AddEMFMap(book) })
            {
                // Each map's page describes Places and reports a layer on it with an id unique to
                // that map, so both maps show the table.
                var page = map.WebBrowser.ObjectForScripting;
                var places = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(page.GetTableMetadata("Places", ExcelType.Table, true));
                page.OnLayerAdded((string)places["id"], "layer-" + map.Id);
            }
            // The name contains & and < >, which the menu XML must escape. XElement.Parse
            // succeeding and returning this exact label shows that it did.
            manager.Maps[0].Name = "Sales & <Costs>";
            // B3 is a data cell of Places, so both maps lie under the selection.
            app.SelectRange((MemoryRange)sheet.Range["B3"]);

            var ribbon = new ExcelRibbon(new IRibbonCommand[]
            {
                new SelectOnMapDynamicMenuCommand("SelectMenu", "SelectItem"), new GoToOnMapDynamicMenuCommand("GoToMenu", "GoToItem")
            });
            Assert.True(ribbon.GetVisible("SelectMenu"));
            Assert.Contains("Sales & <Costs>", XElement.Parse(ribbon.GetContent("SelectMenu")).Elements().Select(e => (string)e.Attribute("label")));
            Assert.True(ribbon.GetEnabled("GoToMenu"));
            // Go-to entries are labelled as the map name, a colon, and the table name.
            Assert.Contains("Sales & <Costs>: Places", XElement.Parse(ribbon.GetContent("GoToMenu")).Elements().Select(e => (string)e.Attribute("label")));

            // A shape selected instead of cells: no map is under the selection.
            app.Selection = sheet.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, 10, 10, 50, 50);
            // When a shape is the selection there is no cell range, so the select menu is hidden
            // and the go-to menu is disabled.
            Assert.False(ribbon.GetVisible("SelectMenu"));
            Assert.False(ribbon.GetEnabled("GoToMenu"));
            foreach (var added in manager.Maps.ToList())
            {
                added.FloatingMap.CanCloseForm = true;
                added.FloatingMap.Close();
            }
            excelWindow.Dispose();
        }

        [Fact]
        public void StartLoadsTheSettingsAndSignInReachesThePortal()
        {
            WpfFrameworkShim.Install();
            string userFolder = UserSettings.UseNewFolder();
            using (var server = new LocalServer())
            {
                // The shipped config is copied into the user folder with the portal and map-page
                // URLs pointed at the local server.
                UserSettings.Write(userFolder, new Dictionary<string, string>
                {
                    { "ArcGISConnection", server.Url + "portal" },
                    { MapUtilities.EMFAppUrlSetting, server.Url + "maps/index.html" }
                });
                var app = new MemoryApplication();
                var excelWindow = new System.Windows.Forms.Form();
                app.MainWindowHandle = excelWindow.Handle.ToInt32();
                app.AddWorkbook("Book1").AddWorksheet("Sheet1");
                var addIn = new ThisAddIn(app);
                addIn.OnStartup();
                Assert.Equal(server.Url + "portal", Core.ApplicationSettings.Instance.ArcGISConnection);
                // The expected web root keeps the loopback host and the maps folder, but not the
                // server's port or the page file name.
                Assert.Equal("http://127.0.0.1/maps", Core.ApplicationSettings.Instance.EsriMapsWebRoot);

                var ribbon = new ExcelRibbon(new IRibbonCommand[] { new ExcelLoginCommand("SignIn") });
                ribbon.OnAction("SignIn");
                // The click reached the portal: the server recorded a HEAD request for /portal,
                // and sign-in is then active.
                Assert.Contains("HEAD /portal", server.Requests);
                Assert.True(addIn.IsSignInActive);
                // The sign-in window left open by the click is closed before the window and server
                // go away.
                addIn.CloseSignInMap(false);
                excelWindow.Dispose();
            }
        }
    }
}
