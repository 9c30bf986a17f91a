/*
 * Builds, clones and restores Excel-backed map layers from three sources: a scripting add-layer
 * request, table metadata, and a saved property dictionary. Every public entry point takes the
 * shared static lock, opens the map's workbook by id and dispatches on ExcelType to a private
 * factory. Each factory finds the table, pivot table, defined name or sheet range, wraps it in a
 * layer, applies field metadata through ProcessFields and, when asked, calls Initialize. A factory
 * returns null when the workbook or the named Excel object cannot be found, and the callers pass
 * that null on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using esriClient = ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting;
using System.Runtime.InteropServices;
using FieldType = ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting.FieldType;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    #region Layer broker

    /// <summary>
    /// This class provides utility methods that allows you to convert a layer from and to JSON data.
    /// </summary>
    public class LayerBroker
    {
        // Explanation of having static locks:
        // http://stackoverflow.com/questions/2350136/should-locks-be-static-when-using-the-singleton-pattern
        public static object lockObject = new object();

        /// <summary>
        /// Creates a copies of a layer, including all notable layer properties (except for layer name).
        /// </summary>
        /// <param name="layer">Existing layer to be used as the basis.</param>
        /// <param name="newLayerName">The new layer name.</param>
        /// <returns>Returns a cloned version of the input layer.</returns>
        public static EMFLayerBase CloneLayer(EMFLayerBase layer, string newLayerName)
        {
            // A null source gives null before the lock is taken or any workbook is opened.
            if (layer == null)
            {
                return null;
            }

            // The same static lock is taken by every CreateLayer overload, so cloning never
            // interleaves with layer creation.
            lock (lockObject)
            {
                try
                {
                    // The workbook container is disposed when this block ends, on every return
                    // path including the default case.
                    using (RCWContainer<Excel.Workbook> workbook = layer.Map.WorkbookId.GetExcelWorkbook())
                    {
                        EMFLayerBase clone = null;
                        // Format N gives 32 hex digits without hyphens, so the clone gets a fresh
                        // table id separate from the source's.
                        string newTableId = Guid.NewGuid().ToString("N");

                        switch (layer.ExcelType)
                        {
                            case Migration.ExcelType.Table:
                                // The clone wraps the same list object as the source, so both
                                // layers read the same Excel table.
                                clone = new EMFTableLayer(((ExcelTable)layer.Range).ListObject, newTableId, layer.Map);
                                break;

                            case Migration.ExcelType.PivotTable:
                                // The pivot table is looked up again by the source's name, and its
                                // container is released once the new wrapper has been built.
                                using (RCWContainer<Excel.PivotTable> pivotTable = workbook.Obj.GetPivotTableByName(layer.Range.Name))
                                {
                                    clone = new EMFTableLayer(new ExcelPivotTable(pivotTable.Obj), newTableId, layer.Map);
                                }
                                break;

                            case Migration.ExcelType.NamedRange:
                                var namedRange = (ExcelNamedRange)layer.Range;
                                clone = new EMFNamedRangeLayer(namedRange.NamedRange, namedRange.UseFirstRowAsHeaders, newTableId, layer.Map);
                                break;

                            case Migration.ExcelType.CellRange:
                                var cellRange = (ExcelCellRange)layer.Range;
                                // The source wrapper's Rows are passed as the Excel range for the
                                // new wrapper, along with the source's header flag.
                                clone = new EMFCellRangeLayer(cellRange.Rows, cellRange.UseFirstRowAsHeaders, newTableId, layer.Map);
                                break;

                            default:
                                // An ExcelType other than the four handled ones produces no clone.
                                return null;
                        }

                        if (clone != null)
                        {
                            // The new name is set before Initialize runs, and the source layer is
                            // passed to Initialize together with the workbook.
                            clone.LayerName = newLayerName;
                            clone.Initialize(workbook.Obj, layer, true);
                        }

                        return clone;
                    }
                }
                catch
                {
                    // Any exception during lookup, construction or initialization is swallowed and
                    // reported as a null clone.
                    return null;
                }
            }
        }

        /// <summary>
        /// Creates a layer based on a layer-request received from a script-request.
        /// </summary>
        /// <param name="request">The layer-request.</param>
        /// <param name="map">The EMF map that serves as the parent of this layer.</param>
        /// <returns>Valid EMF layer if successful; otherwise a null reference.</returns>
        public static EMFLayerBase CreateLayer(AddLayerRequest request, EMFMap map)
        {
            lock (lockObject)
            {
                EMFLayerBase retVal = null;
                // A null request leaves retVal null, so the property copy below is skipped.
                if (request != null)
                {
                    // Script requests pass the map and true for initialize, so the layer is
                    // attached and initialized here, and mappedFields marks lookup columns.
                    if (request.excelType == ExcelType.Table)
                        retVal = CreateTableLayer(map.WorkbookId, request.id, request.excelName, request.fields, request.mappedFields, map, true);
                    if (request.excelType == ExcelType.PivotTable)
                        retVal = CreatePivotTableLayer(map.WorkbookId, request.id, request.excelName, request.fields, request.mappedFields, map, true);
                    // This is a fresh if, so a table or pivot table request also reaches this
                    // chain, but none of its branches match one.
                    if (request.excelType == ExcelType.NamedRange)
                        retVal = CreateNamedRangeLayer(map.WorkbookId, request.id, request.excelName, request.fields, request.mappedFields, map, true, request.firstRowContainsHeaders);
                    else if (request.excelType == ExcelType.CellRange)
                        retVal = CreateCellRangeLayer(map.WorkbookId, request.id, request.excelName, request.fields, request.mappedFields, map, true, request.esriSheetId, request.firstRowContainsHeaders);
                }
                // Location type, geometry type and layer name come from the request and are set
                // after the factory has already run Initialize.
                if (retVal != null)
                {
                    retVal.LocationType = request.locationType;
                    retVal.GeometryType = request.geometryType;
                    retVal.LayerName = request.layerName;
                }
                return retVal;
            }
        }

        public static EMFLayerBase CreateLayer(EMFMap map, TableMetadataResponse response, bool firstRowContainsHeaders)
        {
            lock (lockObject)
            {
                // Metadata layers get no map, no mapped fields and no initialization. Only the id
                // and the field ids and types from the response are applied.
                if (response != null)
                {
                    if (response.excelType == ExcelType.Table)
                        return CreateTableLayer(map.WorkbookId, response.id, response.excelName, response.fields, null, null, false);
                    if (response.excelType == ExcelType.PivotTable)
                        return CreatePivotTableLayer(map.WorkbookId, response.id, response.excelName, response.fields, null, null, false);
                    // The header flag comes from the caller's argument, not from the response.
                    if (response.excelType == ExcelType.NamedRange)
                        return CreateNamedRangeLayer(map.WorkbookId, response.id, response.excelName, response.fields, null, null, false, firstRowContainsHeaders);
                    else if (response.excelType == ExcelType.CellRange)
                        return CreateCellRangeLayer(map.WorkbookId, response.id, response.excelName, response.fields, null, null, false, response.esriSheetId, firstRowContainsHeaders);
                }
                // A null response or an unhandled ExcelType returns null.
                return null;
            }
        }

        public static EMFLayerBase CreateLayer(IDictionary<string, object> dic, EMFMap map)
        {
            lock (lockObject)
            {
                EMFLayerBase retVal = null;
                if (dic != null)
                {
                    // Missing keys fall back to defaults: ExcelType to Table, the NextOID and
                    // NextFID counters to 1, and the header and external-change flags to false.
                    var excelType = dic.GetEnum("ExcelType", ExcelType.Table);
                    var esriSheetId = dic.GetString("EsriSheetId", false);
                    var columnsRangeId = dic.GetString("ColumnsRangeId", false);
                    var excelName = dic.GetString("Name", false);
                    var tableId = dic.GetString("TableId", false);
                    var layerId = dic.GetString("LayerId", false);
                    var objectIdColumn = dic.GetString("ObjectIdColumn", false);
                    var nextObjectId = dic.GetInt("NextOID", 1);
                    var nextFieldId = dic.GetInt("NextFID", 1);
                    var locationType = dic.GetString("LocationType", false);
                    var geometryType = dic.GetString("GeometryType", false);
                    var layerName = dic.GetString("LayerName", false);
                    var featuresRangeId = dic.GetString("FeaturesRangeId", false);
                    var statusRangeId = dic.GetString("StatusRangeId", false);
                    var firstRowContainsHeaders = dic.GetBool("UseFirstRowAsHeaders", false);
                    var changes = dic.GetDictionary("Changes");
                    var hasExternalChanges = dic.GetBool("HasExternalChanges", false);

                    // Layers are built uninitialized so the saved ids and counters can be assigned
                    // before Initialize runs below.
                    if (excelType == ExcelType.Table)
                        retVal = CreateTableLayer(map.WorkbookId, tableId, excelName, null, null, map, false);
                    // A Table layer also passes through this else-if chain without matching any
                    // branch, so its retVal is kept.
                    if (excelType == ExcelType.PivotTable)
                        retVal = CreatePivotTableLayer(map.WorkbookId, tableId, excelName, null, null, map, false);
                    else if (excelType == ExcelType.NamedRange)
                        retVal = CreateNamedRangeLayer(map.WorkbookId, tableId, excelName, null, null, map, false, firstRowContainsHeaders);
                    else if (excelType == ExcelType.CellRange)
                    {
                        // Cell-range layers are rebuilt from the Address key written by
                        // EMFCellRangeLayer.Serialize rather than from Name, on the sheet found by
                        // EsriSheetId.
                        var address = dic.GetString("Address", false);
                        retVal = CreateCellRangeLayer(map.WorkbookId, tableId, address, null, null, map, false, esriSheetId, firstRowContainsHeaders);
                    }
                    if (retVal != null)
                    {
                        retVal.LayerId = layerId;
                        retVal.LocationType = locationType;
                        retVal.GeometryType = geometryType;
                        retVal.LayerName = layerName;
                        retVal.FeaturesRangeId = featuresRangeId;
                        retVal.StatusRangeId = statusRangeId;
                        retVal.ObjectIdColumn = objectIdColumn;
                        retVal.NextObjectId = nextObjectId;
                        retVal.NextFieldId = nextFieldId;
                        retVal.HasExternalChanges = hasExternalChanges;

                        if (retVal.Range != null)
                        {
                            // ColumnsRangeId is restored before Initialize so the saved id is
                            // already in place when it runs. A layer without a Range is left
                            // uninitialized.
                            retVal.Range.ColumnsRangeId = columnsRangeId;
                            using (RCWContainer<Excel.Workbook> workbook = map.WorkbookId.GetExcelWorkbook())
                            {
                                retVal.Initialize(workbook.Obj, true);
                            }
                        }

                        // A saved Changes dictionary marks the layer as shared. Its edits are
                        // tracked by a LayerChangeTracker built from that dictionary, and the
                        // columns range is flagged as shared.
                        if (changes != null)
                        {
                            retVal.ChangeTracker = new LayerChangeTracker(changes);
                            retVal.Range.ColumnsRange.IsSharedLayer = true;
                        }

                    }
                }
                return retVal;
            }
        }

        private static EMFTableLayer CreateTableLayer(string workbookId, string id, string tableName, List<FieldInfo> fields, List<string> mappedFields, EMFMap map, bool initialize)
        {
            // A null or empty table name returns null without opening the workbook.
            if (string.IsNullOrEmpty(tableName))
                return null;
            using (RCWContainer<Excel.Workbook> workbook = workbookId.GetExcelWorkbook())
            {
                Excel.ListObject table = workbook.Obj.GetTableByName(tableName);
                // A name that matches no list object in the workbook also gives null.
                if (table == null)
                {
                    return null;
                }
                var retVal = new EMFTableLayer(table, id, map);
                // Field metadata is applied before Initialize, so initialization sees the final
                // column ids and types.
                ProcessFields(fields, mappedFields, retVal.Range.Columns);
                if (initialize)
                    retVal.Initialize(workbook.Obj, true);
                return retVal;
            }
        }

        private static EMFTableLayer CreatePivotTableLayer(string workbookId, string id, string tableName, List<FieldInfo> fields, List<string> mappedFields, EMFMap map, bool initialize)
        {
            if (string.IsNullOrEmpty(tableName))
                return null;
            using (RCWContainer<Excel.Workbook> workbook = workbookId.GetExcelWorkbook())
            {
                // A workbook id that resolves to no workbook falls through to the null return at
                // the end.
                if (workbook.Obj != null)
                {
                    ExcelPivotTable range = null;
                    // The pivot table container is disposed at the end of this block, after the
                    // ExcelPivotTable wrapper has been built from it.
                    using (RCWContainer<Excel.PivotTable> pivotTable = workbook.Obj.GetPivotTableByName(tableName))
                    {
                        if (pivotTable.Obj == null)
                            return null;
                        range = new ExcelPivotTable(pivotTable.Obj);
                    }

                    // Passing the wrapper to this constructor makes the layer a PivotTable type
                    // with row-change events on location fields turned off.
                    var retVal = new EMFTableLayer(range, id, map);
                    ProcessFields(fields, mappedFields, retVal.Range.Columns);
                    if (initialize)
                        retVal.Initialize(workbook.Obj, true);
                    return retVal;
                }
            }
            return null;
        }

        private static EMFNamedRangeLayer CreateNamedRangeLayer(string workbookId, string id, string namedRange, List<FieldInfo> fields, List<string> mappedFields, EMFMap map, bool initialize, bool firstRowContainsHeaders)
        {
            // Unlike the table factories, this one has no empty-name check. An unknown name gives
            // null from the lookup and so a null layer.
            using (RCWContainer<Excel.Workbook> workbook = workbookId.GetExcelWorkbook())
            {
                if (workbook.Obj != null)
                {
                    Excel.Name name = workbook.Obj.GetNamedRangeByName(namedRange);
                    if (name == null)
                    {
                        return null;
                    }

                    var retVal = new EMFNamedRangeLayer(name, firstRowContainsHeaders, id, map);
                    ProcessFields(fields, mappedFields, retVal.Range.Columns);
                    if (initialize)
                        retVal.Initialize(workbook.Obj, true);
                    return retVal;
                }
            }
            return null;
        }

        private static EMFCellRangeLayer CreateCellRangeLayer(string workbookId, string id, string rangeAddress, List<FieldInfo> fields, List<string> mappedFields, EMFMap map, bool initialize, string esriSheetId, bool firstRowContainsHeaders)
        {
            using (RCWContainer<Excel.Workbook> workbook = workbookId.GetExcelWorkbook())
            {
                // The sheet is found from esriSheetId, and the address, for example A1:D20, is
                // read on that sheet. A missing sheet returns null.
                using (RCWContainer<Excel.Worksheet> worksheet = workbook.GetExcelWorksheet(esriSheetId))
                {
                    if (worksheet.Obj != null)
                    {
                        var range = worksheet.Obj.Range[rangeAddress];

                        var retVal = new EMFCellRangeLayer(range, firstRowContainsHeaders, id, map);
                        ProcessFields(fields, mappedFields, retVal.Range.Columns);
                        if (initialize)
                            retVal.Initialize(workbook.Obj, true);
                        return retVal;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Matches each incoming field to a column by comparing the column's Name with the field's
        /// alias, then gives the column the field's name as Id and its converted type. For example,
        /// a field with alias City and name CITY_1 sets the City column's Id to CITY_1, and if
        /// mappedFields holds CITY_1, that column becomes a lookup column.
        /// </summary>
        private static void ProcessFields(List<FieldInfo> fields, List<string> mappedFields, ColumnCollection columns)
        {
            if (fields != null)
            {
                foreach (var field in fields)
                {
                    // When several columns share a name, only the first is updated. When several
                    // fields share an alias, the last one processed wins.
                    var column = columns.FirstOrDefault(l => l.Name == field.alias);
                    if (column != null)
                    {
                        column.Id = field.name;
                        column.FieldType = ConvertFieldType(field.FieldType);
                    }
                }
                // Lookup flags are set only when fields is non-null, and they match on the Ids
                // just assigned. A column that got no Id from a field matches only if its existing
                // Id is listed.
                if (mappedFields != null)
                {
                    foreach (Column column in columns)
                    {
                        if (mappedFields.Contains(column.Id) == true)
                        {
                            column.IsLookupColumn = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps each scripting field type one to one onto the client field type of the same kind.
        /// Unknown and any value not listed map to Unknown.
        /// </summary>
        private static Client.Field.FieldType ConvertFieldType(Migration.Scripting.FieldType fieldType)
        {
            switch (fieldType)
            {
                case Migration.Scripting.FieldType.esriFieldTypeBlob:
                    return  Client.Field.FieldType.Blob;
                case FieldType.esriFieldTypeDate:
                    return Client.Field.FieldType.Date;
                case FieldType.esriFieldTypeDouble:
                    return Client.Field.FieldType.Double;
                case FieldType.esriFieldTypeGeometry:
                    return Client.Field.FieldType.Geometry;
                case FieldType.esriFieldTypeGlobalID:
                    return Client.Field.FieldType.GlobalID;
                case FieldType.esriFieldTypeGUID:
                    return Client.Field.FieldType.GUID;
                case FieldType.esriFieldTypeInteger:
                    return Client.Field.FieldType.Integer;
                case FieldType.esriFieldTypeOID:
                    return Client.Field.FieldType.OID;
                case FieldType.esriFieldTypeRaster:
                    return Client.Field.FieldType.Raster;
                case FieldType.esriFieldTypeSingle:
                    return Client.Field.FieldType.Single;
                case FieldType.esriFieldTypeSmallInteger:
                    return Client.Field.FieldType.SmallInteger;
                case FieldType.esriFieldTypeString:
                    return Client.Field.FieldType.String;
                case FieldType.esriFieldTypeXML:
                    return Client.Field.FieldType.XML;
                case FieldType.esriFieldTypeUnknown:
                default:
                    return Client.Field.FieldType.Unknown;
            }
        }
    }

    #endregion
}
