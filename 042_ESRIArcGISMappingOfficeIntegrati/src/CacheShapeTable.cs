/*
 * Caches serialized geometries keyed by address and location provider, so later geocoding runs can
 * reuse them. The cache lives first in an in-memory list and then in an Excel table on a dedicated
 * sheet of each workbook. WriteGraphicsToShapeCache queues rows in that list, Flush appends the
 * queued rows to the table of a layer's workbook, and FetchGeometries fills missing geometries
 * from the pending list first and the table second. A static dictionary maps each workbook id to
 * its table. Initialize or EnsureTableExists must register a table before Flush, FetchGeometries
 * or DeleteLayer can find it, and RemoveTable or Dispose unregisters it. Every public instance
 * method locks on the singleton and keeps the cache state behind that lock.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using System.Globalization;
using Excel = Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

using ESRI.ArcGIS.Client.Geometry;
using System.Linq;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class CacheShapeTable
    {
        /// <summary>
        /// One pending cache row: the address text, location provider id, layer id and the
        /// serialized geometry split into string pieces, one piece per shape column.
        /// </summary>
        internal class ShapeCache
        {
            public string _address;
            public string _providerId;
            public string _layerId;
            public Array _shapes;
        }

        /// <summary>
        /// Only stores the function name it is given; its Dispose has no body.
        /// </summary>
        internal class DebugHelper : IDisposable
        {
            private string _functionName;

            public DebugHelper(string function)
            {
                _functionName = function;
            }

            public void Dispose()
            {
            }
        }

        /// <summary>
        /// Lazily created singleton; Instance also serves as the lock object for all public
        /// instance methods.
        /// </summary>
        private static CacheShapeTable _cacheShapeTable = null;
        /// <summary>
        /// Workbook id to cache table. Initialize and EnsureTableExists add entries, and
        /// RemoveTable and Dispose remove them.
        /// </summary>
        private static Dictionary<string, ListObject> _mapWorkBookCacheShapeTable = new Dictionary<string, ListObject>();

        /// <summary>
        /// Pending rows shared by all workbooks and layers. Flush writes all of them into the table
        /// of whichever layer's workbook it is given.
        /// </summary>
        private static List<ShapeCache> _shapeCache = new List<ShapeCache>();

        private CacheShapeTable()
        {
        }


        public static CacheShapeTable Instance
        {
            get
            {
                if (_cacheShapeTable == null)
                {
                    _cacheShapeTable = new CacheShapeTable();
                }

                return _cacheShapeTable;
            }
        }

        //table related operations
        private const string ADDRESS_COLUMN_NAME = "Address";
        /// <summary>
        /// Column indexes are 1-based, matching Excel and the object[,] arrays returned by
        /// Range.Value.
        /// </summary>
        private const string LOCATIONPROVIDERID_COLUMN_NAME = "LocationProvider Id";
        private const string LAYERID_COLUMN_NAME = "Layer Id";
        private const string SHAPE_COLUMN_NAME = "Shape";
        private const int _addressColumnIndex = 1;
        private const int _locationProviderIdColumnIndex = 2;
        private const int _layerIdColumnIndex = 3;
        /// <summary>
        /// Shape columns start after the three key columns, so shape piece i lands in column i + 4.
        /// </summary>
        private const int _shapeColumnOffset = 3;

        /// <summary>
        /// Checks only the in-memory registration; it does not look at the workbook's sheets.
        /// </summary>
        public bool HasCacheTable(ExcelLayer layer)
        {
            if (layer == null || layer.Range == null || string.IsNullOrWhiteSpace(layer.Range.EsriWorkbookId))
                return false;

            lock (Instance)
            {
                ListObject table = FindCacheTable(layer.Range.EsriWorkbookId);

                return (table != null);
            }
        }

        /// <summary>
        /// True when any rows are pending, regardless of which workbook or layer they belong to.
        /// </summary>
        public bool NeedsFlush()
        {
            lock (Instance)
            {
                return (_shapeCache.Count > 0);
            }
        }

        /// <summary>
        /// Deletes the cache table from the workbook as well as forgetting it. All errors are
        /// swallowed, and the starting sheet is reactivated afterwards.
        /// </summary>
        public void RemoveTable(string workbookId)
        {
            if (string.IsNullOrWhiteSpace(workbookId))
                return;

            lock (Instance)
            {
                using (RCWContainer<Workbook> esriWorkbook = Utility.GetExcelWorkbook(workbookId))
                {
                    Worksheet startsheet = null;
                    try
                    {
                        startsheet = esriWorkbook.Obj != null ? esriWorkbook.Obj.ActiveSheet : null;
                        ListObject table = FindCacheTable(workbookId);
                        if (table != null)
                        {
                            // The map entry is removed before Delete, so a failing Delete still
                            // leaves the table unregistered.
                            _mapWorkBookCacheShapeTable.Remove(workbookId);
                            table.Delete();
                            ExcelHelper.ReleaseComObject(table);
                        }
                    }
                    catch (Exception)
                    { }
                    finally
                    {
                        if (esriWorkbook != null && esriWorkbook.Obj != null)
                        {
                            ExcelHelper.ActivateWorksheet(esriWorkbook.Obj.ActiveSheet, startsheet);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers the cache table of a workbook that already carries one. A workbook without an
        /// ESRI id or without the cache sheet registers nothing.
        /// </summary>
        public void Initialize(Workbook wb)
        {
            if (wb == null)
                return;

            lock (Instance)
            {
                Worksheet startsheet = null;
                try
                {
                    startsheet = wb.ActiveSheet;
                    string id = ExcelHelper.GetEsriWorkbookId(wb);
                    if (!string.IsNullOrWhiteSpace(id))
                    {
                        Worksheet shapesSheet = ExcelHelper.GetSheetByName(wb, "ESRI_SHAPES_CACHE_SHEET");
                        if (shapesSheet == null)
                        {                            
                            // Returning inside the try still runs the finally block, so the
                            // starting sheet is restored.
                            return;
                        }
                        ListObject table = ExcelHelper.GetTableByName(shapesSheet, "ESRI_SHAPES_CACHE_TABLE");

                        _mapWorkBookCacheShapeTable[id] = table;
                    }
                    
                }
                catch (Exception)
                { }
                finally
                {
                    ExcelHelper.ActivateWorksheet(wb.ActiveSheet, startsheet);                    
                }
            }
        }

        /// <summary>
        /// Releases the COM reference and forgets the mapping but leaves the table in the workbook,
        /// unlike RemoveTable. An entry holding null stays in the map.
        /// </summary>
        public void Dispose(string workbookId)
        {
            if (string.IsNullOrWhiteSpace(workbookId))
                return;

            lock (Instance)
            {
                try 
                {
                    if (_mapWorkBookCacheShapeTable.ContainsKey(workbookId))
                    {
                        ListObject table = _mapWorkBookCacheShapeTable[workbookId];
                        if (table != null)
                        {
                            _mapWorkBookCacheShapeTable.Remove(workbookId);
                            ExcelHelper.ReleaseComObject(table);
                        }
                    }

                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Creates the cache sheet and table when no table is registered for the layer's workbook.
        /// A cache sheet that already exists is reused, but its used range is cleared first, so any
        /// rows already on it are lost.
        /// </summary>
        public void EnsureTableExists(ExcelLayer layer)
        {
            if (layer == null || layer.Range == null || string.IsNullOrWhiteSpace(layer.Range.EsriWorkbookId))
                return;

            lock (Instance)
            {
                Worksheet startsheet = null;
                using (RCWContainer<Workbook> esriWorkbook = Utility.GetExcelWorkbook(layer.Range.EsriWorkbookId))
                {
                    if (esriWorkbook == null || esriWorkbook.Obj == null)
                        return;

                    try
                    {
                        startsheet = esriWorkbook.Obj.ActiveSheet;

                        //if already present then return
                        ListObject table = FindCacheTable(layer.Range.EsriWorkbookId);
                        if (table != null)
                            return;
                        
                        //if the sheet is present but not the table create table.
                        Worksheet shapesSheet = ExcelHelper.GetSheetByName(esriWorkbook.Obj, "ESRI_SHAPES_CACHE_SHEET");

                        //if the ESRI_SHAPESCACHE is already present but not our table - we will just reuse this sheet
                        if (shapesSheet != null)
                        {                                                       
                            if (shapesSheet.UsedRange != null)
                            {
                                shapesSheet.UsedRange.Clear();
                            }                                                                        
                        }
                        else
                        {
                            //if the sheet is not there - create sheet
                            shapesSheet = ExcelHelper.CreatEsriWorksheet(esriWorkbook.Obj, "ESRI_SHAPES_CACHE_SHEET", ApplicationSettings.Instance.ShowEsriShapesSheet, true);
                        }

                        //if the table is present then return else create table
                        table = ExcelHelper.GetTableByName(shapesSheet, "ESRI_SHAPES_CACHE_TABLE");
                        if (table == null)
                        {
                            // The table starts over A1:A2, and Excel guesses whether the first
                            // cell is a header.
                            Range range = shapesSheet.Range[shapesSheet.Cells[1, 1], shapesSheet.Cells[2, 1]];
                            table = shapesSheet.ListObjects.Add(Excel.XlListObjectSourceType.xlSrcRange, range, Type.Missing, Excel.XlYesNoGuess.xlGuess, Type.Missing);
                            table.Name = "ESRI_SHAPES_CACHE_TABLE";

                            // A temporary row gives each new column a DataBodyRange to format. It
                            // is deleted again once the columns are named.
                            ListRow row1 = table.ListRows.Add();

                            //create columns
                            ListColumn col1 = table.ListColumns.Count > 0 ? table.ListColumns[1] : table.ListColumns.Add();
                            col1.Name = ADDRESS_COLUMN_NAME;
                            // The text format keeps addresses as typed, for example a numeric
                            // postal code stays text instead of becoming a number.
                            col1.DataBodyRange.EntireColumn.NumberFormat = "@";

                            ListColumn col2 = table.ListColumns.Add();
                            col2.Name = LOCATIONPROVIDERID_COLUMN_NAME;
                            col2.DataBodyRange.NumberFormat = "@";

                            ListColumn col3 = table.ListColumns.Add();
                            col3.Name = LAYERID_COLUMN_NAME;
                            col3.DataBodyRange.NumberFormat = "@";

                            ListColumn col4 = table.ListColumns.Add();
                            col4.Name = SHAPE_COLUMN_NAME;
                            // The first three number-format sections are empty, which hides
                            // numbers, and the text section shows the word Shape instead of the
                            // stored JSON piece.
                            col4.DataBodyRange.NumberFormat = ";;; \"Shape\"";

                            //remove first row
                            row1.Delete();

                            _mapWorkBookCacheShapeTable[layer.Range.EsriWorkbookId] = table;
                        }
                    }
                    catch (Exception)
                    { }
                    finally
                    {
                        // The finally block restores the sheet that was active on entry, because
                        // creating a sheet may change the active sheet.
                        ExcelHelper.ActivateWorksheet(esriWorkbook.Obj.ActiveSheet, startsheet);
                    }
                }
            }
        }

        /// <summary>
        /// Appends every pending row to the table of this layer's workbook and then clears the
        /// list. If no table is registered, or the write throws, the rows stay pending.
        /// </summary>
        public void Flush(ExcelLayer layer)
        {
            if (layer == null || layer.Range == null || string.IsNullOrWhiteSpace(layer.Range.EsriWorkbookId))
                return;

            lock (Instance)
            {

                if (_shapeCache.Count == 0)
                    return;

                Worksheet startsheet = null;
                bool screenUpdating = true;

                using (RCWContainer<Workbook> esriWorkbook = Utility.GetExcelWorkbook(layer.Range.EsriWorkbookId))
                {
                    try
                    {
                        startsheet = esriWorkbook.Obj != null ? esriWorkbook.Obj.ActiveSheet : null;

                        ListObject table = FindCacheTable(layer.Range.EsriWorkbookId);
                        if (table == null)
                            return;

                        // Computes the widest row in pieces; for pending rows of 2, 5 and 3
                        // pieces, five shape columns are needed. The union with 0 keeps Max from
                        // running on an empty sequence.
                        int maxShapeComponents = _shapeCache.Select(sc => sc._shapes.Length).Union(new int[] { 0 }).Max();

                        //Disable screen updating
                        screenUpdating = ExcelHelper.EnableDisableScreenUpdating(false);

                        // Adds columns so the table has at least maxShapeComponents shape columns;
                        // existing columns are never removed.
                        InsertShapesColumnsNeeded(table, maxShapeComponents);

                        //insert data
                        int rowCount = table.ListRows.Count;

                        //Re-size the range to hold the new rows
                        int rowCountAfterInsertion = rowCount + _shapeCache.Count;
                        // Expands the data body to the old row count plus the pending rows, across
                        // all columns. For example, 10 existing and 3 pending rows give 13 rows,
                        // and the new data goes into array rows 11 to 13.
                        Range tableExpand = table.DataBodyRange.Resize[rowCountAfterInsertion, Type.Missing];

                        // Existing rows are read back into the 1-based array too, so they are
                        // rewritten with their own values in the single write below.
                        object[,] colVals = (object[,])tableExpand.Cells.Value;

                        //add new data to the selected rows
                        foreach (ShapeCache sc in _shapeCache)
                        {
                            colVals[rowCount + 1, _addressColumnIndex] = sc._address;
                            colVals[rowCount + 1, _locationProviderIdColumnIndex] = sc._providerId;
                            colVals[rowCount + 1, _layerIdColumnIndex] = sc._layerId;

                            for (int i = 0; i < sc._shapes.Length; i++)
                            {
                                // Rows with fewer pieces leave their remaining shape columns as
                                // they were read, which is empty for new rows.
                                colVals[rowCount + 1, i + _shapeColumnOffset + 1] = sc._shapes.GetValue(i);
                            }

                            rowCount++;
                        }

                        ExcelHelper.TryRetrySetRangeValue(tableExpand, colVals, null);

                        // Clearing happens only after a successful write, so a failure keeps the
                        // rows for a later Flush.
                        _shapeCache.Clear();
                    }
                    catch (Exception)
                    { }
                    finally
                    {
                        ExcelHelper.EnableDisableScreenUpdating(screenUpdating);

                        if (esriWorkbook!=null && esriWorkbook.Obj != null)
                        {
                            ExcelHelper.ActivateWorksheet(esriWorkbook.Obj.ActiveSheet, startsheet);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Queues one pending row per graphic that has a geometry. The key is the graphic's value
        /// in the first mapped join field.
        /// </summary>
        public void WriteGraphicsToShapeCache(List<GraphicThreadSafe> processedGraphics, ExcelLayer layer)
        {
            if (layer == null)
                return;

            lock (Instance)
            {
                try
                {
                    string fieldname = layer.GeometryGenerator.MappedGeoJoinFields[0].ColumnId;
                    int maxShapeComponents = 0;
                    // The i-th dictionary entry is paired with the i-th graphic by enumeration
                    // position, so the dictionary is expected to hold one entry per graphic in
                    // list order.
                    IDictionary<int, string[]> shapesCollection = ShapeTable.GetSerializedGeometries(processedGraphics, out maxShapeComponents);

                    string locationProviderId = layer.GeometryGenerator.LocationProviderInfo.Id;
                    string layerId = ((ESRI.ArcGIS.Client.Layer)layer).ID;

                    for (int i = 0; i < processedGraphics.Count; i++)
                    {
                        if (processedGraphics[i].Geometry != null) //if geometry is null - just skip it
                        {
                            ShapeCache sc = new ShapeCache();

                            string[] shapes = shapesCollection.ElementAt(i).Value;

                            sc._address = processedGraphics.ElementAt(i).Attributes[fieldname].ToString();
                            sc._providerId = locationProviderId;
                            sc._layerId = layerId;
                            // ToArray gives each row its own array, separate from the one held in
                            // the dictionary.
                            sc._shapes = shapes.ToArray();

                            _shapeCache.Add(sc);
                        }
                    }
                }
                catch (Exception)
                { }
            }
        }

        private void WriteGraphicsToShapeTable(List<GraphicThreadSafe> processedGraphics, ExcelLayer layer)
        {
        }

        /// <summary>
        /// Fills only graphics whose Geometry is null, in two passes: first from pending rows, then
        /// from the workbook table. A geometry found in the first pass is not overwritten. Matching
        /// uses address and provider id, not layer id, and an error in the first pass does not stop
        /// the second.
        /// </summary>
        public void FetchGeometries(List<GraphicThreadSafe> graphicsToGeoCode, ExcelLayer layer)
        {
            if (layer == null || layer.Range == null || string.IsNullOrWhiteSpace(layer.Range.EsriWorkbookId))
                return;

            lock (Instance)
            {
                try
                {
                    if (_shapeCache.Count > 0)
                    {
                        string fieldname = layer.GeometryGenerator.MappedGeoJoinFields[0].ColumnId;
                        string providerId = layer.GeometryGenerator.LocationProviderInfo.Id;

                        foreach (GraphicThreadSafe g in graphicsToGeoCode)
                        {
                            if (g.Geometry == null)
                            {
                                string address = g.Attributes[fieldname].ToString();

                                // When several pending rows match, the first one added wins.
                                ShapeCache sc = _shapeCache.FirstOrDefault(x => x._address == address && providerId == x._providerId);

                                if (sc != null)
                                {
                                    g.Geometry = FetchGeometry(sc);                                    
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                { }


                try
                {
                    ListObject table = FindCacheTable(layer.Range.EsriWorkbookId);
                    if (table == null)
                        return;

                    //get column data for addr column and other columns
                    string fieldname = layer.GeometryGenerator.MappedGeoJoinFields[0].ColumnId;
                    string providerId = layer.GeometryGenerator.LocationProviderInfo.Id;

                    //get column vals from row2
                    if (table.Range.Rows.Count < 2)
                    {
                        //just the header row, no data
                        return;
                    }

                    // The header sits in array row 1, which is why FindRow starts at row 2.
                    object[,] colVals = (object[,])table.Range.Value;

                    foreach (GraphicThreadSafe g in graphicsToGeoCode)
                    {
                        if (g.Geometry == null)
                        {
                            // Each graphic costs a linear scan over all table rows.
                            int row = FindRow(g.Attributes[fieldname].ToString(), providerId, colVals, table.Range.Rows.Count);

                            if (-1 != row)
                            {
                                g.Geometry = FetchGeometry(colVals, row);
                            }
                        }
                    }
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Removes the table rows whose Layer Id equals this layer's ID by filtering on that column
        /// and deleting the visible cells. Pending rows in memory are not touched.
        /// </summary>
        public void DeleteLayer(ExcelLayer excelLayer)
        {
            if (excelLayer == null)
                return;

            if (excelLayer.Range == null)
                return;

            lock (Instance)
            {
                ListObject table = FindCacheTable(excelLayer.Range.EsriWorkbookId);

                if (table == null)
                    return;

                try
                {
                    // Display alerts stay off for the delete and are switched back on in the
                    // finally block, whatever their state was before.
                    ExcelHelper.EnableDisableDisplayAlerts(false);

                    table.DataBodyRange.AutoFilter(
                        Field: _layerIdColumnIndex,
                        Criteria1: ((ESRI.ArcGIS.Client.Layer)excelLayer).ID,
                        Operator: Excel.XlAutoFilterOperator.xlAnd,
                        Criteria2: Type.Missing,
                        VisibleDropDown: Type.Missing);

                    //We are always sure that only rows belonging to this layer are filtered - as of now
                    Range rng = table.DataBodyRange.SpecialCells(Excel.XlCellType.xlCellTypeVisible);
                    if (rng != null && rng.Rows != null && rng.Rows.Count > 0)
                    {
                        rng.Delete(Type.Missing);
                    }
                }
                catch (Exception)
                { }
                finally
                {
                    // Calling AutoFilter again with no criteria on the same field clears the
                    // filter, so every remaining row is visible again.
                    if (table.DataBodyRange != null)
                    {
                        table.DataBodyRange.AutoFilter(
                        Field: _layerIdColumnIndex,
                        Criteria1: Type.Missing,
                        Operator: Excel.XlAutoFilterOperator.xlAnd,
                        Criteria2: Type.Missing,
                        VisibleDropDown: Type.Missing);
                    }

                    ExcelHelper.EnableDisableDisplayAlerts(true);
                }
            }
        }

        /// <summary>
        /// Only consults the registration map and never touches Excel. It can return null for an
        /// unknown id or for an entry registered as null.
        /// </summary>
        private static ListObject FindCacheTable(string workbookId)
        {            
            if (!string.IsNullOrWhiteSpace(workbookId))
            {
                if (_mapWorkBookCacheShapeTable.ContainsKey(workbookId))
                {
                    return _mapWorkBookCacheShapeTable[workbookId];
                }
            }

            return null;
        }

        /// <summary>
        /// Adds shape columns until their count reaches the requested total and returns the
        /// resulting count. For example, with 4 columns and 3 needed, the count so far is 1, and
        /// Shape2 and Shape3 are added.
        /// </summary>
        private static int InsertShapesColumnsNeeded(ListObject table, int totalShapesColumnsNeeded)
        {
            if (table == null)
                return 0;

            ListRow dummyRow = null;
            // A temporary row ensures the new columns have a body range to receive the number
            // format; it is deleted at the end.
            if (table.ListRows.Count < 2)
            {
                dummyRow =table.ListRows.Add();
            }

            int totalShapeColumnsSoFar = 0;
            ListColumns cols = table.ListColumns;

            totalShapeColumnsSoFar = cols.Count - (_shapeColumnOffset);

            // Inserting the shapes columns needed
            while ((totalShapesColumnsNeeded - totalShapeColumnsSoFar) > 0)
            {
                ListColumn newCol = cols.Add();
                totalShapeColumnsSoFar++;

                // The first shape column is named Shape without a number, and later ones are named
                // Shape2, Shape3 and so on.
                newCol.Name = string.Format("{0}{1}", SHAPE_COLUMN_NAME, totalShapeColumnsSoFar == 1 ? "" : (totalShapeColumnsSoFar).ToString(CultureInfo.InvariantCulture));
                newCol.DataBodyRange.NumberFormat = ";;; \"Shape\"";
            }

            if (dummyRow != null)
            {
                dummyRow.Delete();
            }

            return totalShapeColumnsSoFar;

        }

        /// <summary>
        /// Joins the shape cells of one table row into a single string and deserializes it. Any
        /// failure yields null.
        /// </summary>
        private static Geometry FetchGeometry(object[,] shapeVals, int row)
        {
            Geometry g = null;
            try
            {
                // The arrays are 1-based, so the upper bound equals the last column number. With 7
                // columns, four slots hold columns 4 to 7.
                int shapesColumnsCount = shapeVals.GetUpperBound(1);

                object[] shapeColValues = new object[(shapesColumnsCount - _shapeColumnOffset)];

                for (int column = _shapeColumnOffset + 1; column <= shapesColumnsCount; column++)
                {
                    // Null cells leave their slot null, and string.Concat treats a null slot as
                    // empty, so shorter rows join cleanly.
                    if (shapeVals[row, column] != null)
                    {
                        shapeColValues[(column - _shapeColumnOffset - 1)] = shapeVals[row, column];
                    }
                }

                g = GetGeometry(string.Concat(shapeColValues));
            }
            catch (Exception)
            {
                g = null;
            }
            return g;
        }

        /// <summary>
        /// Does the same as the table overload, but for a pending in-memory row; an empty or
        /// missing piece array gives null.
        /// </summary>
        private Geometry FetchGeometry(ShapeCache sc)
        {
            if (sc == null || sc._shapes == null || sc._shapes.Length == 0)
                return null;

            Geometry g = null;

            try
            {
                object[] shapeColValues = new object[sc._shapes.Length];

                for (int column = 0; column < sc._shapes.Length; column++)
                {
                    shapeColValues[column] = sc._shapes.GetValue(column);
                }

                g = GetGeometry(string.Concat(shapeColValues));
            }
            catch (Exception)
            {
                g = null;
            }
            return g;
        }

        /// <summary>
        /// Returns the first data row whose address and provider id cells match as text, or -1.
        /// Rows with an empty address or provider cell are skipped.
        /// </summary>
        private static int FindRow(string address, string providerId, object[,] colVals, int rowCount)
        {
            int row = -1;

            for (int i = 2; i <= rowCount; i++)
            {
                if (colVals[i, _addressColumnIndex] == null || colVals[i, _locationProviderIdColumnIndex] == null)
                    continue;

                if (address != colVals[i, _addressColumnIndex].ToString())
                    continue;

                if (providerId != colVals[i, _locationProviderIdColumnIndex].ToString())
                    continue;

                //found it
                row = i;
                break;
            }

            return row;
        }

        /// <summary>
        /// Every occurrence of "shape___" is removed from the joined string before JSON
        /// deserialization; an empty string yields null.
        /// </summary>
        private static Geometry GetGeometry(string shapeRowAsString)
        {
            if (string.IsNullOrEmpty(shapeRowAsString))
            {
                return null;
            }

            shapeRowAsString = shapeRowAsString.Replace("shape___", string.Empty);

            Geometry geometry = JsonDataContractSerializer.Deserialize<Geometry>(shapeRowAsString);

            return geometry;
        }
    }
}
