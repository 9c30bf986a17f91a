// Written from its callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting
{
    /// <summary>
    /// What the map page calls in the add-in (the browser's bound scripting object): the page's start, the
    /// sign-in's outcome, and the workbook's data: the tables and named ranges it can map, their fields (as
    /// TableMetadataResponse), the layer made from one of them when the page adds it, and the layer's rows as
    /// features (QueryLayer). Answers are JSON text.
    /// </summary>
    [ComVisible(true)]
    public class ScriptingHelper
    {
        private const string Succeeded = "succeeded";
        private const string Failed = "failed";

        /// <summary>Layers described to the page (by table id) and not yet added to the map.</summary>
        private readonly Dictionary<string, EMFLayerBase> _pendingLayers = new Dictionary<string, EMFLayerBase>();

        public ScriptingHelper(EMFMap map, MapManager mapManager)
        {
            Map = map;
            MapManager = mapManager;
        }

        public EMFMap Map { get; set; }

        public MapManager MapManager { get; private set; }

        public bool IsAppStarted;

        /// <summary>The page has loaded: the map shows, and the next stored map is restored.</summary>
        public void OnMapStartup()
        {
            IsAppStarted = true;
            if (Map != null && Map.MapControl != null)
            {
                Map.MapControl.SetLoadingMode(false);
                Map.MapControl.SetTitle(Map.Name);
            }
            if (MapManager != null)
            {
                MapManager.CheckIfExcelBridgeReady();
                if (MapManager.RestoreInProgress())
                    MapManager.RestoreNextMap();
            }
        }

        /// <summary>The sign-in page signed the user in: the credential is kept and the sign-in window closed.</summary>
        public void OnSigninSuccess(string user, string cred)
        {
            if (!Globals.ThisAddIn.IsSignInActive)
                return;
            if (!string.IsNullOrEmpty(user))
                EmfEnvironment.User = new JavaScriptSerializer().Deserialize<EMFUser>(user);
            Globals.ThisAddIn.UserManager.SignedInCredential = cred;
            Globals.ThisAddIn.CloseSignInMap(false);
            Globals.ThisAddIn.GlobalReviveMaps();
        }

        public void OnSigninFailure()
        {
            if (Globals.ThisAddIn.IsSignInActive)
                Globals.ThisAddIn.CloseSignInMap(true);
        }

        /// <summary>The tables and visible named ranges of the map's workbook (not the add-in's own sheets).</summary>
        public string GetTables()
        {
            var ranges = new List<IRange>();
            using (var workbook = GetWorkbook())
            {
                ExcelHelper.GetTables(workbook, ranges);
                ExcelHelper.GetNamedRanges(workbook, ranges, true);
            }
            var tables = ranges.Select(r => new Dictionary<string, object>
            {
                { "label", r.Name },
                { "excelType", Enum.GetName(typeof(ExcelType), r.Type == RangeType.Table ? ExcelType.Table : ExcelType.NamedRange) }
            }).ToList();
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(tables);
        }

        /// <summary>
        /// Describes a table or named range (by name) or a cell range (by address) of the workbook for the page:
        /// its fields with their types read from the cells. The layer for it is made here and added to the map
        /// when the page adds it (OnLayerAdded).
        /// </summary>
        public string GetTableMetadata(string tableName, ExcelType excelType, bool useFirstRowAsHeaders)
        {
            var response = new TableMetadataResponse();
            try
            {
                string tableId = Guid.NewGuid().ToString("N");
                EMFLayerBase layer = null;
                using (var workbook = GetWorkbook())
                {
                    if (excelType == ExcelType.CellRange)
                    {
                        Range cells = ((Worksheet)workbook.Obj.ActiveSheet).Range[tableName];
                        layer = new EMFCellRangeLayer(cells, useFirstRowAsHeaders, tableId, Map);
                        response.firstRowCouldContainHeaders = true;
                    }
                    else
                    {
                        ListObject table = FindTable(workbook.Obj, tableName);
                        if (table != null)
                        {
                            layer = new EMFTableLayer(table, tableId, Map);
                        }
                        else
                        {
                            Name name = ExcelHelper.GetNamedRangeByName(workbook.Obj, tableName);
                            if (name != null)
                            {
                                layer = new EMFNamedRangeLayer(name, useFirstRowAsHeaders, tableId, Map);
                                response.firstRowCouldContainHeaders = true;
                            }
                        }
                    }
                }

                if (layer == null || layer.Range.Rows == null)
                {
                    response.status = Failed;
                    return ToJson(response);
                }

                layer.LayerName = tableName;
                response.id = tableId;
                response.label = tableName;
                response.excelType = layer.ExcelType;
                response.excelName = tableName;
                response.esriSheetId = layer.Range.EsriSheetId;
                response.idField = "objectId";
                foreach (FieldInfo field in GetFields(layer))
                    response.fields.Add(field);
                _pendingLayers[tableId] = layer;
                response.status = Succeeded;
            }
            catch (Exception)
            {
                response.status = Failed;
            }
            return ToJson(response);
        }

        /// <summary>The page added the described table to its map as a layer of the given id.</summary>
        public void OnLayerAdded(string tableId, string layerId)
        {
            EMFLayerBase layer;
            if (Map == null || tableId == null || !_pendingLayers.TryGetValue(tableId, out layer))
                return;
            _pendingLayers.Remove(tableId);
            layer.LayerId = layerId;
            using (var workbook = GetWorkbook())
                layer.Initialize(workbook.Obj);
            Map.Layers.Add(layer);
        }

        /// <summary>The rows of a layer as features: the asked fields and each row's object id.</summary>
        public string QueryLayer(string queryJSON)
        {
            QueryLayerRequest query;
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(queryJSON ?? string.Empty)))
            {
                try
                {
                    query = (QueryLayerRequest)new DataContractJsonSerializer(typeof(QueryLayerRequest)).ReadObject(stream);
                }
                catch (Exception)
                {
                    return new QueryLayerResponse(null, Failed).ToJson();
                }
            }
            var layer = FindLayer(query.tableId);
            if (layer == null)
                return new QueryLayerResponse(null, Failed).ToJson();
            return new QueryLayerResponse(layer.Query(query), Succeeded).ToJson();
        }

        private EMFLayerBase FindLayer(string tableId)
        {
            EMFLayerBase layer;
            if (tableId != null && _pendingLayers.TryGetValue(tableId, out layer))
                return layer;
            return Map == null ? null : Map.Layers.FirstOrDefault(l => l.TableId == tableId);
        }

        /// <summary>One field per column: the column's id and name, its type read from its data cells.</summary>
        private static IEnumerable<FieldInfo> GetFields(EMFLayerBase layer)
        {
            var values = layer.Range.Rows.Value2 as object[,];
            int skip = layer.Range.UseFirstRowAsHeaders ? 1 : 0;
            int column = 0;
            foreach (Column c in layer.Range.Columns)
            {
                // Before the layer is added its columns have no field ids yet: they get the ids by position, as
                // the layer's header row hands them out when it is added (f0, f1, ...).
                if (layer.Range.ColumnsRange == null)
                    c.Id = Utility.FormatFieldId(column);
                column++;
                IEnumerable<object> cells = values == null
                    ? Enumerable.Empty<object>()
                    : Enumerable.Range(values.GetLowerBound(0) + skip, values.GetLength(0) - skip).Select(r => values[r, values.GetLowerBound(1) + column - 1]);
                yield return new FieldInfo { name = c.Id, alias = c.Name, FieldType = DataTypeHelper.GetDataType(cells.ToList()) };
            }
        }

        private static ListObject FindTable(Workbook workbook, string tableName)
        {
            foreach (Worksheet sheet in workbook.Worksheets)
            {
                var table = ExcelHelper.GetTableByName(sheet, tableName);
                if (table != null)
                    return table;
            }
            return null;
        }

        private RCWContainer<Workbook> GetWorkbook()
        {
            return MapManager != null ? MapManager.GetWorkbook() : Utility.GetExcelWorkbook(null);
        }

        private static string ToJson<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(stream, value);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
