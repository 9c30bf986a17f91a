/*
 * Tests the migration assembly's Excel helpers on an in-memory workbook. It covers listing tables
 * and named ranges, guessing field types and header rows, recognising special sheets, turning
 * number formats into field formatting, intersecting the selection with a layer's table, and
 * placing rows as points. NewWorkbook sets Globals.ThisAddIn and Globals.Factory by hand, and
 * later code reaches the application through Globals. Rows builds rows with attributes f1 and f2,
 * numbered from row index 2. Place maps X to f1 and Y to f2 on a generator for a given WKID and
 * returns the completion arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Mapping.OfficeIntegration;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting;
using ESRI.ArcGIS.Mapping.PlaceNameLookup;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Tests
{
    /// <summary>
    /// The Excel data layers' reading of the workbook (tables, named ranges, cell ranges) and their placing of rows
    /// by X/Y or degrees-minutes-seconds columns, on the in-memory Excel stand-in.
    /// </summary>
    public class DataLayerTests
    {
        private static MemoryWorkbook NewWorkbook(out MemoryWorksheet sheet)
        {
            var app = new MemoryApplication();
            var book = app.AddWorkbook("Book1");
            sheet = book.AddWorksheet("Cities");
            // What the add-in runtime does before the add-in's start (whose WPF-version workbook migration needs
            // WPF, not here): hand over the add-in and the host-item factory.
            Globals.ThisAddIn = new ThisAddIn(app);
            // The factory is set after the add-in, and both are set before any helper runs.
            Globals.Factory = new Microsoft.Office.Tools.Excel.ApplicationFactory();
            return book;
        }

        [Fact]
        public void PageListsTablesAndNamedRangesAndReadsTheirFields()
        {
            MemoryWorksheet sheet;
            var book = NewWorkbook(out sheet);
            Worksheet ws = sheet;
            ws.Range["B2:E4"].Value2 = new object[,]
            {
                { "Name", "X", "Y", "Founded" },
                { "Redlands", -117.18, 34.05, new DateTime(1888, 12, 3) },
                { "Bern", 7.45, 46.95, new DateTime(1191, 1, 1) }
            };
            sheet.AddListObject("Places", "B2:E4");
            ws.Range["H1:H3"].Value2 = new object[,] { { "Count" }, { 3 }, { 4 } };
            book.Names.Add("Counts", "=Cities!H1:H3");
            var hidden = book.AddWorksheet("ESRI_STATUS_SHEET");
            hidden.AddListObject("status_1", "A1:B2");

            // The table on ESRI_STATUS_SHEET is left out, so only Places and Counts are listed, in
            // that order.
            Assert.Equal(new[] { "Places", "Counts" }, ExcelUtilities.GetTablesAndNamedRanges(new RCWContainer<Workbook>(book)));

            var table = book.GetTableByName("Places");
            // ListColumns is 1-based, so column 1 is Name and its body cells are text.
            Assert.Equal(FieldType.esriFieldTypeString, ExcelUtilities.GetFieldType(table.ListColumns[1].DataBodyRange));
            // Given the whole table range, a 1-based column index and a header flag, column 2 (X)
            // is Double and column 4 is the date.
            Assert.Equal(FieldType.esriFieldTypeDouble, ExcelUtilities.GetFieldType(table.Range, 2, true));
            Assert.Equal(FieldType.esriFieldTypeDate, ExcelUtilities.GetFieldType(table.Range, 4, true));
            // A text header above numbers is guessed to be a header row. C3:D4 holds only numbers,
            // so no header is guessed there.
            Assert.True(ExcelUtilities.GetFirstRowContainsHeadersGuess(table.Range));

            var counts = ExcelUtilities.GetNamedRangeByName(book, "Counts").RefersToRange;
            // The counts 3 and 4 under the header give Integer.
            Assert.Equal(FieldType.esriFieldTypeInteger, ExcelUtilities.GetFieldType(counts, 1, true));
            Assert.False(ExcelUtilities.GetFirstRowContainsHeadersGuess(ws.Range["C3:D4"]));
        }

        [Fact]
        public void SelectedRowsReachOnlyTheLayersOfTheirTable()
        {
            MemoryWorksheet sheet;
            var book = NewWorkbook(out sheet);
            Worksheet ws = sheet;
            ws.Range["B2:C4"].Value2 = new object[,] { { "Name", "X" }, { "Redlands", -117.18 }, { "Bern", 7.45 } };
            // The manager, map m1 and layer t1 are wired by hand, without starting the add-in.
            var manager = new MapManager(book);
            var map = new EMFMap(new Dictionary<string, object> { { "Id", "m1" } }, manager.WorkbookId);
            var layer = new EMFTableLayer(sheet.AddListObject("Places", "B2:C4"), "t1", map);
            map.Layers.Add(layer);
            manager.Maps.Add(map);
            var app = (MemoryApplication)Globals.ThisAddIn.Application;

            // Data rows below the header, the selection running on past the table.
            app.SelectRange((MemoryRange)ws.Range["C3:C5"]);
            // C3:C5 spans rows 3 to 5. Rows 3 and 4 are table data, and row 5 lies past the table,
            // so only 3 and 4 come back.
            Assert.Equal(new[] { 3, 4 }, ExcelHelper.IntersectWithSelection(layer).Select(r => r.Row));
            Assert.Same(layer, ExcelHelper.GetIntersectedEMFLayers(manager, false).Single());

            app.SelectRange((MemoryRange)ws.Range["F8"]);
            Assert.Empty(ExcelHelper.GetIntersectedEMFLayers(manager, false));
            // F8 is outside the table, so no layer is hit and no map intersection is found.
            Assert.Empty(ExcelHelper.CurrentSelectionMapIntersection(manager));
        }

        [Fact]
        public void SpecialSheetsHoldNoUserData()
        {
            // Only the ESRI_FEATURES_SHEET name counts as special here. The pivot-style name and
            // the ordinary name do not.
            Assert.True(ExcelUtilities.IsWorksheetNameSpecial("ESRI_FEATURES_SHEET"));
            Assert.False(ExcelUtilities.IsWorksheetNameSpecial("Esri Pivot Table 1"));
            Assert.False(ExcelUtilities.IsWorksheetNameSpecial("Sheet1"));
        }

        [Fact]
        public void FieldFormattingFollowsTheColumnsNumberFormat()
        {
            // In $#,##0.00, the $ gives currency and its symbol, the two zeros after the point
            // give 2 places, and the comma gives a digit separator.
            var money = ExcelUtilities.GetFieldFormatting(FieldType.esriFieldTypeDouble, "$#,##0.00");
            Assert.Equal("currency", money.type);
            Assert.Equal("$", money.symbol);
            Assert.Equal(2, money.places);
            Assert.True(money.digitSeparator);
            Assert.Equal("percent", ExcelUtilities.GetFieldFormatting(FieldType.esriFieldTypeDouble, "0.0%").type);
            Assert.Equal("date", ExcelUtilities.GetFieldFormatting(FieldType.esriFieldTypeDate, "yyyy-MM-dd").type);
            // A string field with no format gets no formatting.
            Assert.Null(ExcelUtilities.GetFieldFormatting(FieldType.esriFieldTypeString, null));
        }

        private static List<GraphicThreadSafe> Rows(params object[][] xy)
        {
            // RowIndex starts at 2 and rises by one per row. FailedRowIndexes reports these
            // numbers, not list positions.
            return xy.Select((p, i) => new GraphicThreadSafe
            {
                RowIndex = i + 2,
                Attributes = new Dictionary<string, object> { { "f1", p[0] }, { "f2", p[1] } }
            }).ToList();
        }

        private static GenerateGeometriesCompletedEventArgs Place(IList<GraphicThreadSafe> rows, int wkid)
        {
            var generator = GeometryGenerator.GetInstance(new CoordinatesInfo { SpatialReferenceWKID = wkid });
            generator.MappedGeoJoinFields.Add(new MappedField { Field = "X", ColumnId = "f1" });
            generator.MappedGeoJoinFields.Add(new MappedField { Field = "Y", ColumnId = "f2" });
            GenerateGeometriesCompletedEventArgs result = null;
            // The tests read result right after this call, so they need AssignGeometries to call
            // back before it returns.
            generator.AssignGeometries(rows, args => result = args);
            return result;
        }

        [Fact]
        public void CoordinatesPlaceRowsFromXYOrDegreesMinutesSeconds()
        {
            var rows = Rows(new object[] { "-117.18", "34.05" },
                            new object[] { "45°30'15.5\"W", "12°15'00\"S" },
                            new object[] { "north", "34" });
            // The third row's "north" is not a coordinate, so that row, index 4, gets no point.
            var result = Place(rows, 4326);

            var first = (MapPoint)rows[0].Geometry;
            Assert.Equal(-117.18, first.X, 6);
            Assert.Equal(34.05, first.Y, 6);
            Assert.Equal(4326, first.SpatialReference.WKID);
            var second = (MapPoint)rows[1].Geometry;
            // 45°30'15.5" is 45 + 30/60 + 15.5/3600 degrees, negative for W. 12°15'00" is 12.25
            // degrees, negative for S.
            Assert.Equal(-(45 + 30 / 60.0 + 15.5 / 3600.0), second.X, 6);
            Assert.Equal(-12.25, second.Y, 6);
            Assert.Null(rows[2].Geometry);
            Assert.Equal(new[] { 4 }, result.FailedRowIndexes);
        }

        [Fact]
        public void DegreesMinutesSecondsAreReadOnlyForWgs84()
        {
            var rows = Rows(new object[] { "45°30'15.5\"W", "12°15'00\"S" }, new object[] { "500000", "4000000" });
            // With WKID 32611 the degree strings are not read, so row index 2 fails. The plain
            // numbers in row index 3 still make a point in that spatial reference.
            var result = Place(rows, 32611);

            Assert.Null(rows[0].Geometry);
            Assert.Equal(32611, ((MapPoint)rows[1].Geometry).SpatialReference.WKID);
            Assert.Equal(new[] { 2 }, result.FailedRowIndexes);
        }
    }
}
