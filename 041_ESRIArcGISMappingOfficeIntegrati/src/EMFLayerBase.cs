// Written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CefSharp;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting;
using XL = Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// A map layer drawn from a block of the workbook (a table, a named range or a cell range): the rows are read
    /// into features for the map page (Query), the rows' object ids are kept in the cells (ObjectIdHelper), and
    /// the selection is kept in step with the page through the map's bridge. Saved with the workbook (Serialize).
    /// </summary>
    public abstract class EMFLayerBase : IDisposable
    {
        private int _nextObjectId;
        private int _suspendEventProcessingCount;
        private List<string> _geoJoinFields;

        public string TableId { get; set; }

        public string LayerId { get; set; }

        public string LayerName { get; set; }

        public string StatusRangeId { get; set; }

        public string ObjectIdColumn { get; set; }

        public EMFMap Map { get; set; }

        public ExcelRangeBase Range { get; protected set; }

        public ExcelType ExcelType { get; protected set; }

        /// <summary>Layers whose shapes come from a lookup keep them in the hidden features sheet.</summary>
        public virtual bool StoreShapes
        {
            get { return false; }
        }

        /// <summary>
        /// A counter rather than a flag, so nested suspends work: each true is paired with a false, and events
        /// resume when the count is back to zero.
        /// </summary>
        public bool SuspendEventProcessing
        {
            get { return _suspendEventProcessingCount > 0; }
            set
            {
                if (value)
                    System.Threading.Interlocked.Increment(ref _suspendEventProcessingCount);
                else
                    System.Threading.Interlocked.Decrement(ref _suspendEventProcessingCount);
            }
        }

        /// <summary>Each read takes a new id.</summary>
        public int NextObjectId
        {
            get { return System.Threading.Interlocked.Increment(ref _nextObjectId); }
            set { _nextObjectId = value; }
        }

        internal StatusTable StatusTable { get; set; }

        /// <summary>Ties the range to the workbook (its columns, its sheet's edits) and starts the status table.</summary>
        public void Initialize(XL.Workbook workbook, bool subscribeToEvents = true)
        {
            Range.Initialize(workbook, subscribeToEvents);
            if (string.IsNullOrEmpty(ObjectIdColumn) && Range.Columns != null)
            {
                Column lookupColumn = Range.Columns.FirstOrDefault(x => x.IsLookupColumn);
                if (lookupColumn != null)
                    ObjectIdColumn = lookupColumn.Id;
            }
            StatusTable = new StatusTable(this);
        }

        public virtual void Dispose()
        {
            if (Range != null)
                Range.Dispose();
        }

        /// <summary>
        /// The lookup columns by name; their names are taken on the first call.
        /// </summary>
        internal IDictionary<string, Column> GetMappedGeoJoinFields(IEnumerable<Column> columns)
        {
            if (_geoJoinFields == null)
            {
                _geoJoinFields = new List<string>();
                if (columns != null)
                    _geoJoinFields.AddRange(columns.Where(c => c.IsLookupColumn).Select(a => a.Name));
            }
            return columns.Where(c => _geoJoinFields.Contains(c.Name)).ToDictionary(k => k.Name, v => v);
        }

        /// <summary>
        /// One feature per data row (all rows up to the limit, or the visible rows), with the asked fields read
        /// as the column's field type, and the row's object id.
        /// </summary>
        public List<ScriptFeature> Query(QueryLayerRequest query)
        {
            var features = new List<ScriptFeature>();
            if (query == null)
                return features;

            var columns = Range.Columns.ToList();
            var columnIndices = query.outFields.Select(f => columns.FindIndex(c => c.Id == f) + 1).ToList();
            var columnTypes = new Dictionary<int, EsriFieldType>();

            XL.Range rows = Range.Rows;
            object[,] values = rows.Value2 as object[,];
            if (values == null)
                return features;

            int skip = Range.UseFirstRowAsHeaders && ExcelType != ExcelType.PivotTable ? 1 : 0;
            List<int> rowIndices;
            if (query.limit > 0 || query.outFields.Count == 0)
                rowIndices = Enumerable.Range(1 + skip, values.GetLength(0) - skip).ToList();
            else
                rowIndices = GetVisibleRowIndices(rows, skip);
            if (query.limit > 0)
                rowIndices = rowIndices.Take(query.limit).ToList();

            var oidHelper = string.IsNullOrEmpty(ObjectIdColumn) ? null : new ObjectIdHelper(this);
            foreach (int rowIndex in rowIndices)
            {
                var feature = new ScriptFeature();
                for (int j = 0; j < query.outFields.Count; j++)
                {
                    int colIndex = columnIndices[j];
                    if (colIndex <= 0)
                    {
                        feature.attributes[query.outFields[j]] = null;
                        continue;
                    }
                    EsriFieldType type;
                    if (!columnTypes.TryGetValue(colIndex, out type))
                    {
                        type = DataTypeHelper.GetDataType(Enumerable.Range(1 + skip, values.GetLength(0) - skip).Select(r => values[r, colIndex]));
                        columnTypes[colIndex] = type;
                    }
                    feature.attributes[query.outFields[j]] = DataTypeHelper.GetValueAsType(values[rowIndex, colIndex], type);
                }

                int oid = -1;
                if (oidHelper != null)
                {
                    oid = oidHelper.GetObjectIdForRowIndex(rowIndex);
                    if (oid == -1)
                    {
                        oid = NextObjectId;
                        oidHelper.SetObjectIdForRowIndex(rowIndex, oid);
                    }
                }
                else
                {
                    oid = rowIndex - skip;
                }
                feature.oid = oid;
                feature.attributes["objectId"] = oid;
                features.Add(feature);
            }
            return features;
        }

        /// <summary>The 1-based rows of the range that are shown (not hidden by a filter), headers left out.</summary>
        private static List<int> GetVisibleRowIndices(XL.Range rows, int skip)
        {
            var indices = new List<int>();
            int count = rows.Rows.Count;
            for (int i = 1 + skip; i <= count; i++)
            {
                XL.Range row = rows.Rows[i];
                if (!true.Equals(row.EntireRow.Hidden))
                    indices.Add(i);
            }
            return indices;
        }

        /// <summary>The object ids kept in the given cells of the layer.</summary>
        public List<int> GetObjectIdsForRange(XL.Range area)
        {
            return new ObjectIdHelper(this).GetObjectIdsForRange(area);
        }

        /// <summary>What the workbook keeps of the layer.</summary>
        internal virtual IDictionary<string, object> Serialize()
        {
            var info = new Dictionary<string, object>();
            info["EsriSheetId"] = Range.EsriSheetId;
            info["ColumnsRangeId"] = Range.ColumnsRangeId;
            if (!string.IsNullOrEmpty(StatusRangeId))
                info["StatusRangeId"] = StatusRangeId;
            info["TableId"] = TableId;
            info["LayerId"] = LayerId;
            info["ObjectIdColumn"] = ObjectIdColumn;
            info["UseFirstRowAsHeaders"] = Range.UseFirstRowAsHeaders;
            info["ExcelType"] = ExcelType;
            info["LayerName"] = LayerName;
            info["NextOID"] = _nextObjectId;
            info["Name"] = Range.Name;
            return info;
        }

        /// <summary>Asks the page and waits for its answer; false when the page does not answer true.</summary>
        private bool AskMap(string function, IDictionary<string, object> args)
        {
            var task = Map == null ? null : Map.InvokeBridge(function, args) as Task<JavascriptResponse>;
            if (task == null)
                return false;
            var response = task.Result;
            return response != null && response.Success && true.Equals(response.Result);
        }

        internal bool IsVisibleOnMap()
        {
            var args = new Dictionary<string, object>();
            args["tableId"] = TableId;
            return AskMap("isLayerVisible", args);
        }

        /// <summary>Whether the given rows have features not selected on the map.</summary>
        internal bool HasUnselectedGraphics(XL.Range rowRange)
        {
            if (rowRange == null)
                return false;
            List<int> rowIds = GetObjectIdsForRange(rowRange);
            if (rowIds == null || rowIds.Count == 0)
                return false;
            var args = new Dictionary<string, object>();
            args["tableId"] = TableId;
            args["objectIds"] = rowIds;
            return AskMap("hasUnselectedGraphics", args);
        }

        /// <summary>Selects the features of the given rows on the map.</summary>
        internal void SelectGraphics(XL.Range range)
        {
            if (range == null)
                return;
            List<int> rowIds = GetObjectIdsForRange(range);
            if (rowIds == null || rowIds.Count == 0)
                return;
            var args = new Dictionary<string, object>();
            args["tableId"] = TableId;
            args["objectIds"] = rowIds;
            Map.InvokeBridge("selectGraphics", args);
        }

        internal bool HasSelectedGraphics()
        {
            var args = new Dictionary<string, object>();
            args["tableId"] = TableId;
            return AskMap("hasSelection", args);
        }

        internal void ClearSelectedGraphics()
        {
            var args = new Dictionary<string, object>();
            args["tableId"] = TableId;
            Map.InvokeBridge("clearSelection", args);
        }

        /// <summary>
        /// Rows shown or hidden by a filter: the hidden ones' features are taken off the map, the shown ones'
        /// features put back (read from their rows).
        /// </summary>
        internal void ProcessVisibilityChanges(List<ObjectIdAndRowId> visibleItems, List<OidAndGlobalId> hiddenOIDs)
        {
            if (Map == null)
                return;
            if (hiddenOIDs.Count > 0)
            {
                var args = new Dictionary<string, object>();
                args["tableId"] = TableId;
                args["objectIds"] = hiddenOIDs.Select(h => h.oid).ToList();
                Map.InvokeBridge("deleteFeatures", args);
            }
            if (visibleItems != null && visibleItems.Count > 0)
            {
                var columns = Range.Columns.ToList();
                XL.Range rows = Range.Rows;
                var inserts = new List<Dictionary<string, object>>();
                foreach (var item in visibleItems)
                {
                    var attributes = new Dictionary<string, object>();
                    for (int c = 0; c < columns.Count; c++)
                        attributes[columns[c].Id] = ((XL.Range)rows.Cells[item.RowId, c + 1]).Value2;
                    attributes["objectId"] = item.ObjectId;
                    inserts.Add(attributes);
                }
                var insertArgs = new Dictionary<string, object>();
                insertArgs["tableId"] = TableId;
                insertArgs["features"] = inserts;
                Map.InvokeBridge("insertFeatures", insertArgs);
            }
        }
    }
}
