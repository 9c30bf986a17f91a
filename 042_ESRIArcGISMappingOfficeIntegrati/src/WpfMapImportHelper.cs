/*
 * Scans an Excel workbook for map controls placed on worksheets and turns each map, with its
 * geo-joined data layers, into nested dictionaries that are serialized to JSON in the static
 * WpfMapsJson string. TransferWpfMaps walks the eligible worksheets and, for each map host, gets
 * the current extent in geographic coordinates through ProjectedExtent and then builds the map
 * entry with GetWpfMapData. GetWpfMapData pulls the layers from GeoJoinLayers and adds per-layer
 * data-table records, operational-layer JSON, cluster settings and layout bounds. HasWpfMaps,
 * HasGeoJoinLayers and GeoJoinLayersInWorkbook run the same sheet and layer filters as read-only
 * checks. A static dictionary keyed by table id, guarded by one lock, can be read and pruned by
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Projection;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing;
using ESRI.ArcGIS.Mapping.PlaceNameLookup;
using System.Threading.Tasks;
using String = System.String;
using System.Runtime.Serialization;
using Application = Microsoft.Office.Interop.Excel.Application;
using Workbook = Microsoft.Office.Interop.Excel.Workbook;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
using Color = System.Windows.Media.Color;
using SolidColorBrush = System.Windows.Media.SolidColorBrush;
using GraphicsLayer = ESRI.ArcGIS.Client.GraphicsLayer;
using ESRI.ArcGIS.Client.Portal;


namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class WpfMapImportHelper
    {      
        /// <summary>
        /// Written only by TransferWpfMaps, as an object whose "maps" key holds one entry per map
        /// host; when a transfer collects no maps it is not reset and keeps whatever value it held
        /// before.
        /// </summary>
        public static string WpfMapsJson;               

        /// <summary>
        /// Does nothing when the dictionary is null, empty or lacks the key, so calling it for an
        /// unknown table id is harmless; it takes the same lock as GetWpfMapGeometryInfo.
        /// </summary>
        public static void RemoveWpfMapGeometryInfo(string tableId)
        {
            lock (_wpfGeometriesLock)
            {
                if (WpfGeometries != null)
                {
                    if (WpfGeometries.Count > 0)
                    {
                        if (WpfGeometries.ContainsKey(tableId))
                        {
                            WpfGeometries.Remove(tableId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the dictionary is null, empty or has no entry for tableId; otherwise
        /// returns the stored entry and leaves it in place.
        /// </summary>
        public static WpfMapGeometryInfo GetWpfMapGeometryInfo(string tableId)
        {
            WpfMapGeometryInfo info = null;
            lock (_wpfGeometriesLock)
            {
                if (WpfGeometries != null)
                {
                    if (WpfGeometries.Count > 0)
                    {
                        if (WpfGeometries.ContainsKey(tableId))
                        {
                            info = WpfGeometries[tableId];
                            if (WpfGeometries.Count == 0)
                            {
                                WpfGeometries = null;
                            }
                        }
                    }
                }
            }

            return info;
        }

        /// <summary>
        /// Maps table id to geometry info and may be null; each read and write in this class
        /// happens inside _wpfGeometriesLock.
        /// </summary>
        private static Dictionary<string, WpfMapGeometryInfo> WpfGeometries = null;
        private static object _wpfGeometriesLock = new object();

        /// <summary>
        /// Gives the EnumMemberAttribute Value of the enum member when the member carries one,
        /// otherwise the member name; for example a member Foo marked [EnumMember(Value = "foo")]
        /// yields "foo", and an unmarked member Bar yields "Bar". A non-enum T throws
        /// ArgumentException.
        /// </summary>
        public static string ToEnumString<T>(T instance)
        {
            if (!typeof(T).IsEnum)
            {
                throw new ArgumentException("Must be enum type", "instance");
            }
            string enumString = instance.ToString();

            // GetField returns null when ToString does not produce one member name, such as an
            // undefined numeric value or a combined flags value like "A, B"; that text is then
            // returned unchanged.
            FieldInfo fi = typeof(T).GetField(enumString);
            if (fi != null)
            {
                EnumMemberAttribute attributes =
                (EnumMemberAttribute)fi.GetCustomAttributes(typeof(EnumMemberAttribute), false)
                .SingleOrDefault();
                if (attributes != null)
                {
                    enumString = attributes.Value;
                }
            }

            return enumString;
        }

        /// <summary>
        /// Collects the geo-join layers that hold graphics from every map host on every eligible
        /// sheet, in sheet order and then layer order; a null workbook gives an empty list, never
        /// null.
        /// </summary>
        public static List<ExcelGeoJoinLayer> GeoJoinLayersInWorkbook(Workbook workbook)
        {
            List<ExcelGeoJoinLayer> layers = new List<ExcelGeoJoinLayer>();
            if (workbook != null)
            {
                // The using blocks dispose each wrapper at the end of its scope, including when
                // continue skips a sheet.
                using (RCWContainer<Sheets> worksheets = new RCWContainer<Sheets>(workbook.Worksheets))
                {
                    if (worksheets.Obj != null)
                    {
                        // Excel sheet collections are 1-based, so the index runs from 1 to Count
                        // inclusive.
                        for (int index = 1; index <= worksheets.Obj.Count; ++index)
                        {
                            using (RCWContainer<Worksheet> worksheet = new RCWContainer<Worksheet>(worksheets.Obj[index]))
                            {
                                if (worksheet.Obj != null)
                                {
                                    // Sheets with special names and very-hidden sheets are
                                    // skipped; HasWpfMaps and TransferWpfMaps apply the same
                                    // filter, so all three scans agree on which sheets count.
                                    if (ExcelUtilities.IsWorksheetNameSpecial(worksheet.Obj.Name))
                                    {
                                        continue;
                                    }

                                    if (worksheet.Obj.Visible == XlSheetVisibility.xlSheetVeryHidden)
                                    {
                                        continue;
                                    }

                                    // Hosted controls can only be reached through the VSTO
                                    // worksheet wrapper, so a sheet without one is skipped.
                                    Microsoft.Office.Tools.Excel.Worksheet wksht = ExcelHelper.GetWorksheetVsto(worksheet.Obj);
                                    if (wksht == null)
                                    {
                                        continue;
                                    }

                                    ControlCollection controls = wksht.Controls;

                                    if (controls.Count > 0)
                                    {
                                        List<ExcelMapControlHost> mapControlHosts = controls.OfType<ExcelMapControlHost>().ToList();
                                        if (mapControlHosts.Count > 0)
                                        {
                                            foreach (ExcelMapControlHost mapControlHost in mapControlHosts)
                                            {
                                                if (HasGeoJoinLayers(mapControlHost))
                                                {
                                                    // HasGeoJoinLayers has already passed the same null
                                                    // checks GeoJoinLayers makes and found at least one
                                                    // layer with graphics, so AddRange receives a
                                                    // non-null, non-empty list here.
                                                    layers.AddRange(GeoJoinLayers(mapControlHost));
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return layers;
        }

        /// <summary>
        /// Returns true only when at least one ExcelGeoJoinLayer on the map has a graphics count
        /// above zero; it uses the same filter as GeoJoinLayers but stops at the first match.
        /// </summary>
        internal static bool HasGeoJoinLayers(ExcelMapControlHost host)
        {
            if (host == null)
            {
                return false;
            }

            if (host.Map == null)
            {
                return false;
            }

            if (host.Map.Layers == null)
            {
                return false;
            }

            List<ExcelGeoJoinLayer> layers = host.Map.Layers.Where(x => x is ExcelGeoJoinLayer).Cast<ExcelGeoJoinLayer>().ToList();
            foreach (ExcelGeoJoinLayer layer in layers)
            {
                if (layer.Graphics.Count > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns null, not an empty list, when the host, its map or the layer collection is
        /// missing, and an empty list when no geo-join layer holds graphics; the order of
        /// Map.Layers is kept.
        /// </summary>
        public static List<ExcelGeoJoinLayer> GeoJoinLayers(ExcelMapControlHost host)
        {
            if (host == null)
            {
                return null;
            }

            if (host.Map == null)
            {
                return null;
            }

            if (host.Map.Layers == null)
            {
                return null;
            }

            List<ExcelGeoJoinLayer> value = new List<ExcelGeoJoinLayer>();
            List<ExcelGeoJoinLayer> layers = host.Map.Layers.Where(x => x is ExcelGeoJoinLayer).Cast<ExcelGeoJoinLayer>().ToList();
            foreach (ExcelGeoJoinLayer layer in layers)
            {
                if (layer.Graphics.Count > 0)
                {
                    value.Add(layer);
                }
            }
            return value;
        }

        /// <summary>
        /// Returns true as soon as any eligible sheet hosts at least one map control, whatever
        /// layers that map has; the early return still disposes the open wrappers.
        /// </summary>
        public static bool HasWpfMaps(Workbook workbook)
        {
            if (workbook != null)
            {
                using (RCWContainer<Sheets> worksheets = new RCWContainer<Sheets>(workbook.Worksheets))
                {
                    if (worksheets.Obj != null)
                    {
                        for (int index = 1; index <= worksheets.Obj.Count; ++index)
                        {
                            using (RCWContainer<Worksheet> worksheet = new RCWContainer<Worksheet>(worksheets.Obj[index]))
                            {
                                if (worksheet.Obj != null)
                                {
                                    if (ExcelUtilities.IsWorksheetNameSpecial(worksheet.Obj.Name))
                                    {
                                        continue;
                                    }

                                    if (worksheet.Obj.Visible == XlSheetVisibility.xlSheetVeryHidden)
                                    {
                                        continue;
                                    }

                                    Microsoft.Office.Tools.Excel.Worksheet wksht = ExcelHelper.GetWorksheetVsto(worksheet.Obj);
                                    if (wksht == null)
                                    {
                                        continue;
                                    }

                                    ControlCollection controls = wksht.Controls;

                                    if (controls.Count > 0)
                                    {
                                        List<ExcelMapControlHost> mapControlHosts = controls.OfType<ExcelMapControlHost>().ToList();
                                        if (mapControlHosts.Count > 0)
                                        {
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Turns the event-based geometry service call into a Task by completing a
        /// TaskCompletionSource from its completion or failure event, targeting WKID 4326. Because
        /// it waits before returning, the returned task has already finished, and reading Result
        /// does not block further.
        /// </summary>
        private static Task<Envelope> ProjectExtent(Envelope extent)
        {
            var tcs = new TaskCompletionSource<Envelope>();
            var t = tcs.Task;
            GeometryServiceOperationHelper geometryServiceHelper = new GeometryServiceOperationHelper();

            // register for the operation failed event
            geometryServiceHelper.GeometryServiceOperationFailed += (object o, ExceptionEventArgs args) =>
            {
                // A failure completes the task with null instead of an exception, so callers see a
                // missing extent rather than a thrown error.
                tcs.SetResult(null);
            };

            geometryServiceHelper.ProjectExtentCompleted +=
               (object o, ProjectExtentCompletedEventArgs args) =>
            {
                // The projected extent is normalized across the central meridian before it is
                // handed back, matching the Web Mercator branch in ProjectedExtent.
                tcs.SetResult(args.Extent != null ? Geometry.NormalizeCentralMeridian(args.Extent).Extent : null);
            };

            // call Project
            geometryServiceHelper.ProjectExtent(extent, new SpatialReference() { WKID = 4326 }, null);
            // Blocks the calling thread until one of the two handlers above has set the result.
            t.Wait();
            return t;
        }

        /// <summary>
        /// Chooses one of four cases: a null extent gives null; WKID 102100 (Web Mercator) is
        /// converted locally with WebMercator.ToGeographic and then normalized, with no service
        /// call; any other spatial reference goes through the geometry service and may give null on
        /// failure; an extent without a spatial reference is returned as it stands.
        /// </summary>
        public static Envelope ProjectedExtent(ESRI.ArcGIS.Client.Map map)
        {
            if (map.Extent == null)
            {
                return null;
            }

            if (map.Extent.SpatialReference != null)
            {
                if (102100 == map.Extent.SpatialReference.WKID)
                {
                    var extnt = new WebMercator().ToGeographic(map.Extent);
                    return Geometry.NormalizeCentralMeridian(extnt).Extent;
                }
                else
                {
                    return ProjectExtent(map.Extent).Result;
                }
            }
            else
            {
                return map.Extent;
            }
        }

        /// <summary>
        /// Builds the dictionary for one map host. Data-table records go into appMap["layers"],
        /// operational-layer JSON goes into webmapExtensions, and the web map JSON is parsed back
        /// into a dictionary so it nests as an object. The whole map dictionary is then serialized
        /// to text under Settings["app-config"], so that part ends up as a JSON string inside the
        /// outer JSON.
        /// </summary>
        private static System.Collections.Generic.IDictionary<string, object> GetWpfMapData(Workbook wb, ExcelMapControlHost host, Envelope extent)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // The default JavaScriptSerializer length limit is raised so large web maps are not
            // rejected when serialized or parsed.
            serializer.MaxJsonLength = Int32.MaxValue;

            string wm = WebMapHelper.CreateWebMap2(host.Map).ToJson(false);

            List<object> dataTables = new List<object>();
            List<object> layersJson = new List<object>();

            List<ExcelGeoJoinLayer> layers = GeoJoinLayers(host);

            if (layers != null && layers.Count > 0)
            {
                int order = 0;
                foreach (var fl in layers)
                {
                    Dictionary<string, object> dataTable = new Dictionary<string, object>();
                    Dictionary<string, object> flayerJson = new Dictionary<string, object>();

                    // Table is the fallback for any range type other than named range, cell range
                    // and pivot table.
                    ExcelType et = ExcelType.Table;

                    if (fl.Range.Type == RangeType.NamedRange)
                        et = ExcelType.NamedRange;
                    else if (fl.Range.Type == RangeType.CellRange)
                        et = ExcelType.CellRange;
                    else if (fl.Range.Type == RangeType.PivotTable)
                        et = ExcelType.PivotTable;

                    dataTable["EsriSheetId"] = fl.Range.EsriSheetId;
                    dataTable["ColumnsRangeId"] = fl.Range.ColumnsRangeId;

                    // The features range id is derived from the layer's shapes range id, and the
                    // same value is stored in the record and passed to UpdateHashes.
                    var sprid = LayerExtensibility.GetShapesRangeId(fl);
                    var frid = FeaturesTable.GetFeaturesRangeId(sprid);
                    dataTable["FeaturesRangeId"] = frid;
                    // TableId and LayerId both take the layer ID, which is also the operational
                    // layer's "id" below, so the data-table record and the layer JSON share one
                    // key.
                    dataTable["TableId"] = fl.ID;
                    dataTable["LayerId"] = fl.ID;

                    dataTable["UseFirstRowAsHeaders"] = fl.Range.UseFirstRowAsHeaders;
                    dataTable["ExcelType"] = et;
                    dataTable["NextOID"] = 0;
                    dataTable["NextFID"] = 0;
                    dataTable["IS_WPF_LAYER"] = 1;

                    FeaturesTable.UpdateHashes(wb, fl.Range, frid);

                    var dataTableName = fl.Range.Name;

                    dataTable["Name"] = dataTableName;
                    dataTable["LayerName"] = LayerExtensibility.GetLayerName(fl);

                    // For pivot-table ranges, the name becomes the name of the pivot table that
                    // intersects the range's rows, built by PivotTableName with the worksheet
                    // name; when no pivot table is found, the range name set above stays.
                    if (fl.Range is ExcelPivotTable)
                    {
                        var sourcePivotTable = ExcelUtilities.IntersectsPivotTable(fl.Range.Rows);
                        if (sourcePivotTable != null)
                        {
                            dataTable["Name"] = ExcelUtilities.PivotTableName(sourcePivotTable, fl.Range.Worksheet.Name);
                        }
                    }

                    dataTable["LocationType"] = GetLocationType(fl);

                    // Only cell ranges carry an Address entry.
                    if (fl.Range is ExcelCellRange)
                    {
                        dataTable["Address"] = ((ExcelCellRange)fl.Range).Address;
                    }

                    // The first column flagged as the lookup column supplies ObjectIdColumn; when
                    // no column is flagged, the key is left out.
                    var lookupColumn = fl.Range.Columns.FirstOrDefault(x => x.IsLookupColumn);
                    if (lookupColumn != null)
                    {
                        if (lookupColumn.IsLookupColumn)
                        {
                            dataTable["ObjectIdColumn"] = lookupColumn.Id;
                        }
                    }

                    dataTables.Add(dataTable);

                    flayerJson["title"] = LayerExtensibility.GetLayerName(fl);

                    flayerJson["id"] = fl.ID;
                    flayerJson["visibility"] = fl.Visible;
                    flayerJson["opacity"] = fl.Opacity;

                    // The pre-increment makes index 1-based in list order: the first layer gets 1,
                    // the second 2.
                    flayerJson["index"] = ++order;
                    flayerJson["type"] = "LocateDataLayer";

                    flayerJson["refreshInterval"] = 0;
                    flayerJson["minScale"] = 0;
                    flayerJson["maxScale"] = 0;
                    var collection = new Dictionary<string, Object>();
                    // Each operational layer holds a single feature collection built from the
                    // layer and its map.
                    collection["layers"] = new wpfimport_FeatureCollection[] { new wpfimport_FeatureCollection(fl, host.Map) };
                    flayerJson["featureCollection"] = collection;
                    // Adds an esriMaps.clusterInfo entry only when the layer has a clusterer.
                    SetClustererSettings(fl, flayerJson);
                    
                    layersJson.Add(flayerJson);
                }
            }

            var portalItemDescriptor = new Dictionary<string, Object>();
            // The extent is stored as [[xmin, ymin], [xmax, ymax]]; for example XMin -10, YMin -5,
            // XMax 20, YMax 15 gives [[-10, -5], [20, 15]]. When projection gave null, the item
            // has no extent key.
            if (extent != null)
            {
                portalItemDescriptor["extent"] = new Double[][] { 
                            new double[] { extent.XMin, extent.YMin},
                            new double[] { extent.XMax, extent.YMax}};
            }

            var itemJson = new Dictionary<string, Object>();
            itemJson["item"] = portalItemDescriptor;
            // The "as" cast gives null when the web map text is not a JSON object at its top
            // level, and itemData is then null.
            itemJson["itemData"] = serializer.DeserializeObject(wm) as System.Collections.Generic.IDictionary<string, Object>;

            var webmap = new Dictionary<string, Object>();
            webmap["webmap"] = itemJson;
            webmap["isWpfMap"] = true;                    // Indicates that this is from a WPF Map

            // webmapExtensions is added only when at least one layer produced JSON.
            if (layersJson.Count > 0)
            {
                webmap["webmapExtensions"] = new Dictionary<string, object>
                {
                    {"operationalLayers", layersJson.ToArray()}
                };
            }

            var map = new Dictionary<string, Object>();
            map["map"] = webmap;
            map["version"] = "3.10";

            var settings = new Dictionary<string, Object>();
            // The map dictionary is serialized here into a string, so app-config holds JSON text
            // rather than a nested object.
            settings["app-config"] = serializer.Serialize(map);

            // Get layout bounds
            System.Drawing.Point loc = host.ViewControlContainer.GetLocation(host);
            ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Size sz = host.ViewControlContainer.GetSize(host);
            // When either dimension is below the default, the default pixel size is converted to
            // points and each dimension that is smaller is raised on its own. For example, with a
            // converted minimum of 300 by 200 and a host of 250 by 400 (once this check passes),
            // the result is 300 by 400.
            if (sz.Width < EMFMap.DEFAULT_WIDTH || sz.Height < EMFMap.DEFAULT_HEIGHT)
            {
                // Need to convert this to device independent pixels so the scale is the same as the EMf image
                double pointX, pointY, width, height;
                MapUtilities.ConvertPixelsToPoints(new System.Drawing.Point(0, 0),
                    new System.Drawing.Size(EMFMap.DEFAULT_WIDTH, EMFMap.DEFAULT_HEIGHT),
                    out pointX, out pointY, out width, out height);

                if (sz.Width < width)
                {
                    sz.Width = width;
                }

                if (sz.Height < height)
                {
                    sz.Height = height;
                }
            }

            var appMap = new Dictionary<string, Object>();
            appMap["Left"] = loc.X;
            appMap["Top"] = loc.Y;
            appMap["Width"] = sz.Width;
            appMap["Height"] = sz.Height;
            appMap["EsriSheetId"] = host.EsriSheetId;
            appMap["IsPinned"] = true;
            appMap["IsHidden"] = false;
            appMap["Name"] = host.ViewModel.Title;
            // A new GUID is made on each call in "N" format (32 hex digits, no hyphens), so
            // repeated transfers give the same map different ids.
            appMap["Id"] = Guid.NewGuid().ToString("N");

            appMap["Settings"] = settings;

            // The "layers" key is left out when the map has no geo-join layers with graphics.
            if (dataTables.Count > 0)
            {
                appMap["layers"] = dataTables.ToArray();
            }

            return appMap;
        }

        /// <summary>
        /// Does nothing when the layer has no clusterer. A flare clusterer whose two flare brushes
        /// are both solid gives [R, G, B, A] from those brush colors; any other flare clusterer
        /// gets the fixed color arrays; a clusterer of another type gets those colors and radius
        /// 50.
        /// </summary>
        private static void SetClustererSettings(ExcelGeoJoinLayer egjl, IDictionary<string, Object> layerjson)
        {
            if (egjl.Clusterer != null)
            {
                Dictionary<string, Object> clustersettings = new Dictionary<string, Object>();

                FlareClusterer fclusterer = egjl.Clusterer as FlareClusterer;
                if (fclusterer != null)
                {
                    if (fclusterer.FlareBackground is SolidColorBrush && fclusterer.FlareForeground is SolidColorBrush)
                    {
                        Color fcolor = ((SolidColorBrush)fclusterer.FlareForeground).Color;
                        Color bcolor = ((SolidColorBrush)fclusterer.FlareBackground).Color;
                        clustersettings["background"] = new object[] { bcolor.R, bcolor.G, bcolor.B, bcolor.A };
                        clustersettings["foreground"] = new object[] { fcolor.R, fcolor.G, fcolor.B, fcolor.A };
                    }
                    else
                    {
                        clustersettings["background"] = new object[] { 255, 0, 0, .75 };
                        clustersettings["foreground"] = new object[] { 255, 255, 255, 1 };
                    }

                    clustersettings["radius"] = fclusterer.Radius;
                }
                else
                {
                    clustersettings["background"] = new object[] { 255, 0, 0, .75 };
                    clustersettings["foreground"] = new object[] { 255, 255, 255, 1 };
                    clustersettings["radius"] = 50;
                }

                Dictionary<string, Object> esriMaps = null;
                // Adds to an existing esriMaps entry if one is present; otherwise a new one is
                // created and stored on the layer JSON.
                if (layerjson.ContainsKey("esriMaps"))
                {
                    esriMaps = layerjson["esriMaps"] as Dictionary<string, Object>;
                }
                else
                {
                    layerjson["esriMaps"] = esriMaps = new Dictionary<string, Object>();
                }

                esriMaps["clusterInfo"] = clustersettings;
            }
        }

        /// <summary>
        /// Maps the layer's location provider to a type string; the default "Address" is returned
        /// when there is no generator, no provider info, or an unrecognized provider type. IsCustom
        /// is tested first, so a custom provider reports "Custom" whatever its type.
        /// </summary>
        internal static string GetLocationType(ExcelGeoJoinLayer layer)
        {
            string location_type = "Address";

            if (layer.GeometryGenerator != null)
            {
                if (layer.GeometryGenerator.LocationProviderInfo != null)
                {
                    LocationProviderInfo info = layer.GeometryGenerator.LocationProviderInfo;
                    if (info.IsCustom)
                    {
                        location_type = "Custom";
                    }
                    else if (info is GenerateAddressesInfo)
                    {
                        location_type = "Address";
                    }
                    else if (info is CoordinatesInfo)
                    {
                        location_type = "Coordinates";
                    }
                    else if (info is PlaceNameLookupInfo)
                    {
                        location_type = "Lookup";
                    }
                }
            }

            return location_type;
        }

        /// <summary>
        /// Returns without touching WpfMapsJson when the workbook is null or has no map hosts;
        /// otherwise scans the same sheets as HasWpfMaps and adds one entry per map host.
        /// </summary>
        public static void TransferWpfMaps(Workbook workbook)
        {
            if (workbook != null)
            {
                if (!HasWpfMaps(workbook))
                {
                    return;
                }

                List<Object> maps = new List<Object>();

                using (RCWContainer<Sheets> worksheets = new RCWContainer<Sheets>(workbook.Worksheets))
                {
                    if (worksheets.Obj != null)
                    {
                        for (int index = 1; index <= worksheets.Obj.Count; ++index)
                        {
                            using (RCWContainer<Worksheet> worksheet = new RCWContainer<Worksheet>(worksheets.Obj[index]))
                            {
                                if (worksheet.Obj != null)
                                {
                                    if (ExcelUtilities.IsWorksheetNameSpecial(worksheet.Obj.Name))
                                    {
                                        continue;
                                    }

                                    if (worksheet.Obj.Visible == XlSheetVisibility.xlSheetVeryHidden)
                                    {
                                        continue;
                                    }

                                    Microsoft.Office.Tools.Excel.Worksheet wksht = ExcelHelper.GetWorksheetVsto(worksheet.Obj);
                                    if (wksht == null)
                                    {
                                        continue;
                                    }

                                    ControlCollection controls = wksht.Controls;

                                    if (controls.Count > 0)
                                    {
                                        List<ExcelMapControlHost> mapControlHosts = controls.OfType<ExcelMapControlHost>().ToList();
                                        if (mapControlHosts.Count > 0)
                                        {
                                            foreach (ExcelMapControlHost mapControlHost in mapControlHosts)
                                            {
                                                // pull the current map extent
                                                mapControlHost.Map.IsEnabled = false;
                                                // The extent is projected before GetWpfMapData runs,
                                                // which can block on the geometry service; each map
                                                // is disabled just before and is not re-enabled in
                                                // this method.
                                                var mapdata = GetWpfMapData(workbook, mapControlHost, ProjectedExtent(mapControlHost.Map));
                                                maps.Add(mapdata);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The result is an object with a single "maps" key holding the map entries in
                // sheet order, serialized with the length limit raised.
                if (maps.Count > 0)
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    serializer.MaxJsonLength = int.MaxValue;
                    WpfMapsJson = serializer.Serialize(new System.Collections.Generic.Dictionary<string, object>() { { "maps", maps } });
                }
            }
        }
    }
}
