/*
 * Tests the Excel data layers that the map page reads through ScriptingHelper, passing JSON
 * strings as the page does. Start builds one workbook: a Places table at B2:E4 with name, X, Y and
 * date columns, and a Counts named range at H1:I3. It then starts the add-in and returns the
 * workbook's map manager. Parse, Fields and Query unpack the JSON answers, and Query also asserts
 * that the request succeeded before returning each feature's attributes. The tests cover listing
 * and describing layers, field type inference, object ids kept in cell IDs across filtering and
 * sorting, header-only ranges, and failure answers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Tests
{
    /// <summary>
    /// The Excel data layers of the add-in, as the map page asks for them through the map's scripting object:
    /// the workbook's tables, named ranges and cell ranges, their fields, and their rows as features; on the
    /// in-memory Excel stand-in, with the add-in started the way the host starts it.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// One serializer serves every test. It turns JSON arrays into ArrayList and objects into
        /// Dictionary&lt;string, object&gt;, which is why Fields and Query cast.
        /// </summary>
        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer();

        private static MapManager Start(out MemoryWorkbook book, out Worksheet sheet)
        {
            WpfFrameworkShim.Install();
            var app = new MemoryApplication();
            book = app.AddWorkbook("Book1");
            var cities = book.AddWorksheet("Cities");
            sheet = cities;
            // The header cells name the fields, and the two data rows below them give the types:
            // text, two doubles and a date.
            sheet.Range["B2:E4"].Value2 = new object[,]
            {
                { "Name", "X", "Y", "Founded" },
                { "Redlands", -117.18, 34.05, new DateTime(1888, 12, 3) },
                { "Bern", 7.45, 46.95, new DateTime(1191, 1, 1) }
            };
            cities.AddListObject("Places", "B2:E4");
            sheet.Range["H1:I3"].Value2 = new object[,] { { "City", "Count" }, { "Redlands", 3 }, { "Bern", 4 } };
            // Counts refers to a header row plus two rows of whole-number counts.
            book.Names.Add("Counts", "=Cities!H1:I3");

            var addIn = new ThisAddIn(app);
            addIn.OnStartup();
            return addIn.ActiveWorkbookMapManager;
        }

        private static Dictionary<string, object> Parse(string json)
        {
            return Json.Deserialize<Dictionary<string, object>>(json);
        }

        private static List<Dictionary<string, object>> Fields(Dictionary<string, object> metadata)
        {
            return ((System.Collections.ArrayList)metadata["fields"]).Cast<Dictionary<string, object>>().ToList();
        }

        private static List<Dictionary<string, object>> Query(ScriptingHelper page, string tableId, IEnumerable<string> fields, int limit = 0)
        {
            // The request names the table id, the fields wanted and a limit. The default of 0 is
            // what the tests pass when they want every row.
            var request = Json.Serialize(new { tableId = tableId, outFields = fields, limit = limit });
            var response = Parse(page.QueryLayer(request));
            Assert.Equal("succeeded", response["status"]);
            return ((System.Collections.ArrayList)response["features"]).Cast<Dictionary<string, object>>()
                .Select(f => (Dictionary<string, object>)f["attributes"]).ToList();
        }

        [Fact]
        public void PageReadsTablesNamedRangesAndCellRangesIntoLayers()
        {
            MemoryWorkbook book;
            Worksheet sheet;
            var manager = Start(out book, out sheet);
            // The map has no control behind it, which is enough for the scripting object to add
            // layers to map.Layers.
            var map = new EMFMap((IM4OMapControl)null, null, manager.WorkbookId);
            var page = new ScriptingHelper(map, manager);

            var tables = Json.Deserialize<List<Dictionary<string, object>>>(page.GetTables());
            // Places is listed first as a Table, then Counts as a NamedRange.
            Assert.Equal(new[] { "Places:Table", "Counts:NamedRange" }, tables.Select(t => t["label"] + ":" + t["excelType"]));

            // A table: its header row names the fields; the types are read from the data cells.
            var places = Parse(page.GetTableMetadata("Places", ExcelType.Table, true));
            Assert.Equal("succeeded", places["status"]);
            var placeFields = Fields(places);
            Assert.Equal(new[] { "Name", "X", "Y", "Founded" }, placeFields.Select(f => f["alias"]));
            Assert.Equal(new[] { "esriFieldTypeString", "esriFieldTypeDouble", "esriFieldTypeDouble", "esriFieldTypeDate" },
                placeFields.Select(f => f["type"]));
            string placesId = (string)places["id"];
            // The id returned by GetTableMetadata is the handle for both OnLayerAdded and
            // QueryLayer. The page's own layer id is stored on the layer.
            page.OnLayerAdded(placesId, "layer-places");
            var layer = map.Layers.Single();
            Assert.IsType<EMFTableLayer>(layer);
            Assert.Equal("layer-places", layer.LayerId);

            // Rows are keyed by each field's name from the metadata, not its alias, so the test
            // reads them without knowing how names are formed.
            var rows = Query(page, placesId, placeFields.Select(f => (string)f["name"]));
            Assert.Equal(new object[] { "Redlands", "Bern" }, rows.Select(r => r[(string)placeFields[0]["name"]]));
            Assert.Equal(-117.18, Convert.ToDouble(rows[0][(string)placeFields[1]["name"]]), 6);
            Assert.Equal(46.95, Convert.ToDouble(rows[1][(string)placeFields[2]["name"]]), 6);
            // Object ids run from 1 in row order.
            Assert.Equal(new[] { 1, 2 }, rows.Select(r => Convert.ToInt32(r["objectId"])));

            // A named range with a header row.
            var counts = Parse(page.GetTableMetadata("Counts", ExcelType.NamedRange, true));
            var countFields = Fields(counts);
            Assert.Equal(new[] { "City", "Count" }, countFields.Select(f => f["alias"]));
            Assert.Equal("esriFieldTypeInteger", countFields[1]["type"]);
            // With a limit of 1, only the first data row comes back: Redlands, with a count of 3.
            var countRows = Query(page, (string)counts["id"], countFields.Select(f => (string)f["name"]), 1);
            Assert.Equal(3, Convert.ToInt32(countRows.Single()[(string)countFields[1]["name"]]));

            // A block of cells picked by address, without headers: every row is data.
            sheet.Activate();
            // The address carries no sheet name, so Cities is activated first. With headers off,
            // both rows of C3:D4 (Redlands and Bern) are data.
            var block = Parse(page.GetTableMetadata("C3:D4", ExcelType.CellRange, false));
            Assert.Equal((int)ExcelType.CellRange, block["excelType"]);
            var blockRows = Query(page, (string)block["id"], Fields(block).Select(f => (string)f["name"]));
            Assert.Equal(2, blockRows.Count);
        }
    
        [Fact]
        public void FieldTypesFollowTheMostCommonKindOfValue()
        {
            // The two whole numbers outnumber the single text value, so the column is Integer even
            // with a null and an empty string present.
            Assert.Equal(EsriFieldType.esriFieldTypeInteger, DataTypeHelper.GetDataType(new object[] { 3, 4, "n/a", null, "" }));
            // One 4.5 among whole numbers makes the column Double.
            Assert.Equal(EsriFieldType.esriFieldTypeDouble, DataTypeHelper.GetDataType(new object[] { 3, 4, 4.5 }));
            Assert.Equal(EsriFieldType.esriFieldTypeDate, DataTypeHelper.GetDataType(new object[] { new DateTime(2001, 1, 1), new DateTime(2002, 1, 1), "x" }));
            // Whole numbers give way to any other kind of value in the column.
            Assert.Equal(EsriFieldType.esriFieldTypeString, DataTypeHelper.GetDataType(new object[] { 1, 2, 3, "Bern" }));
            // Here there are three integers against one string. A count alone would pick Integer,
            // yet String is chosen. A null column gives Unknown.
            Assert.Equal(EsriFieldType.esriFieldTypeUnknown, DataTypeHelper.GetDataType(null));
        }

        [Fact]
        public void RowsKeepTheirObjectIdsInTheirCells()
        {
            MemoryWorkbook book;
            Worksheet sheet;
            var manager = Start(out book, out sheet);
            var map = new EMFMap((IM4OMapControl)null, null, manager.WorkbookId);
            var page = new ScriptingHelper(map, manager);
            var places = Parse(page.GetTableMetadata("Places", ExcelType.Table, true));
            string tableId = (string)places["id"];
            page.OnLayerAdded(tableId, "layer-places");
            var layer = map.Layers.Single();
            // f0 is the field that holds the names, as the queries below read it back.
            layer.ObjectIdColumn = "f0";

            // Bern's row is hidden by a filter: asked for fields without a limit, only the shown rows are read.
            sheet.Range["B4"].EntireRow.Hidden = true;
            // With Bern's row 4 hidden, only Redlands is returned.
            var shown = Query(page, tableId, new[] { "f0" });
            Assert.Equal(new object[] { "Redlands" }, shown.Select(r => r["f0"]));
            sheet.Range["B4"].EntireRow.Hidden = false;

            var first = Query(page, tableId, new[] { "f0" });
            Assert.Equal(new[] { 1, 2 }, first.Select(r => Convert.ToInt32(r["objectId"])));
            // After the query, the row's first cell ID holds the table id, a colon, the object id
            // and a semicolon, so Bern in B4 carries 2.
            Assert.Equal(tableId + ":2;", sheet.Range["B4"].ID);
            // Sorting moves the ids with the rows.
            sheet.Range["B3:E4"].Value2 = new object[,]
            {
                { "Bern", 7.45, 46.95, new DateTime(1191, 1, 1) },
                { "Redlands", -117.18, 34.05, new DateTime(1888, 12, 3) }
            };
            // The test moves the ID strings along with their rows, as a sort would. The query then
            // reports Bern as 2 and Redlands as 1, so ids are read from the cells, not from row
            // positions.
            sheet.Range["B3"].ID = tableId + ":2;";
            sheet.Range["B4"].ID = tableId + ":1;";
            var again = Query(page, tableId, new[] { "f0" });
            Assert.Equal(new[] { "Bern:2", "Redlands:1" }, again.Select(r => r["f0"] + ":" + r["objectId"]));
            // C4 now lies in Redlands' row, so its id is 1.
            Assert.Equal(new[] { 1 }, layer.GetObjectIdsForRange(sheet.Range["C4"]));
        }

        [Fact]
        public void ARangeOfHeadingsOnlyIsAddedAsALayerWithoutRows()
        {
            MemoryWorkbook book;
            Worksheet sheet;
            var manager = Start(out book, out sheet);
            // Headings covers only the header row H1:I1.
            book.Names.Add("Headings", "=Cities!H1:I1");
            var map = new EMFMap((IM4OMapControl)null, null, manager.WorkbookId);
            var page = new ScriptingHelper(map, manager);
            var headings = Parse(page.GetTableMetadata("Headings", ExcelType.NamedRange, true));
            page.OnLayerAdded((string)headings["id"], "layer-headings");
            // The layer still gets its City and Count columns from the header, and a query returns
            // no rows.
            Assert.Equal(new[] { "City", "Count" }, map.Layers.Single().Range.Columns.Select(c => c.Name));
            Assert.Empty(Query(page, (string)headings["id"], Fields(headings).Select(f => (string)f["name"])));
        }

        [Fact]
        public void UnknownTablesAndBadRequestsFail()
        {
            MemoryWorkbook book;
            Worksheet sheet;
            var manager = Start(out book, out sheet);
            var page = new ScriptingHelper(new EMFMap((IM4OMapControl)null, null, manager.WorkbookId), manager);

            // Each failure comes back as status "failed" rather than as an exception: an unknown
            // named range, an unknown table id, and text that is not JSON.
            Assert.Equal("failed", Parse(page.GetTableMetadata("Nowhere", ExcelType.NamedRange, true))["status"]);
            Assert.Equal("failed", Parse(page.QueryLayer("{\"tableId\":\"none\",\"outFields\":[]}"))["status"]);
            Assert.Equal("failed", Parse(page.QueryLayer("not json"))["status"]);
            // A page's layer added for a table it never described is not made.
            page.OnLayerAdded("none", "layer-x");
            // An id never returned by GetTableMetadata adds no layer.
            Assert.Empty(page.Map.Layers);
        }
}
}
