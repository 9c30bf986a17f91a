/*
 * Builds a serializable description of an Excel geo-join layer as a LocateDataLayer, holding its
 * name, geometry type, drawing info, field list, location provider and query parameters. The
 * constructor takes a layer definition from WebMapHelper and adjusts its renderer dictionary. It
 * then builds the field array from the layer's range columns plus an objectId field, and finally
 * calls GetLocationProvider and constructs wpfimport_queryParameters. GetLocationProvider turns
 * the generator's location provider info into a dictionary whose type key depends on the provider
 * kind. It fills service URLs and the portal URL with placeholder tokens where no real value is
 * available.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Serialization;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class wpfimport_LayerDefinition
    {
        /// <summary>
        /// Returns null when the layer has no geometry generator or no provider info. Otherwise
        /// each mapped geo-join field adds its Field to outFields and a lookup entry that pairs its
        /// ColumnId with its Field.
        /// </summary>
        public Dictionary<string, object> GetLocationProvider(ExcelGeoJoinLayer egjl, Map map)
        {
            if (egjl.GeometryGenerator == null || egjl.GeometryGenerator.LocationProviderInfo == null)
                return null;

            ESRI.ArcGIS.Mapping.PlaceNameLookup.LocationProviderInfo locationProviderInfo = egjl.GeometryGenerator.LocationProviderInfo;

            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            List<string> outFields = new List<string>();
            List<wpfimport_LookUpField> lookupFields = new List<wpfimport_LookUpField>();
            foreach (MappedField field in egjl.GeometryGenerator.MappedGeoJoinFields)
            {
                outFields.Add(field.Field);
                lookupFields.Add(new wpfimport_LookUpField() { outField = field.ColumnId, lookupField = field.Field });
            }

            // A WKID of 0 is treated as unset, so no sourceSR is written. targetSR prefers the
            // layer's spatial reference, falls back to the map's, and is left out when both are
            // null.
            if (locationProviderInfo.SpatialReferenceWKID != 0)
                dictionary["sourceSR"] = locationProviderInfo.SpatialReferenceWKID;
            if (egjl.SpatialReference != null)
                dictionary["targetSR"] = egjl.SpatialReference.WKID;
            else if (map.SpatialReference != null)
                dictionary["targetSR"] = map.SpatialReference.WKID;

            // The branches are checked in order, so a custom provider is written as type layer
            // even if it is also one of the subclasses tested below. A provider that matches no
            // branch gets no type, geometryType or URL keys.
            if (locationProviderInfo.IsCustom)
            {
                dictionary["type"] = "layer";
                dictionary["geometryType"] = PublishPortalDataUtils.GetJSONGeometryType(LayerHelper.GetGeometryType(egjl));
                dictionary["geocodeServiceUrl"] = locationProviderInfo.GeocoderUrl;
            }
            else if (locationProviderInfo is ESRI.ArcGIS.Mapping.PlaceNameLookup.GenerateAddressesInfo)
            {
                dictionary["type"] = "geocode";
                dictionary["geometryType"] = "esriGeometryPoint";
                dictionary["geocodeServiceUrl"] = String.IsNullOrEmpty(locationProviderInfo.GeocoderUrl) ? "__M4O_GEOCODE_SERVICE_URL_PLACEHOLDER__" : locationProviderInfo.GeocoderUrl;
            }
            else if (locationProviderInfo is ESRI.ArcGIS.Mapping.PlaceNameLookup.CoordinatesInfo)
            {
                dictionary["type"] = "coordinates";
                dictionary["geometryType"] = "esriGeometryPoint";
                // Coordinate lookups rename their X and Y fields. For example, a mapped field X
                // with column id B becomes outField B and lookupField xFieldName. outFields still
                // holds X and Y, because it was filled with plain strings before this loop.
                foreach (var field in lookupFields)
                {
                    if (field.lookupField == "X")
                        field.lookupField = "xFieldName";
                    else if (field.lookupField == "Y")
                        field.lookupField = "yFieldName";
                }
                // The geometry service URL is read from GeocoderUrl; when that is empty it is
                // replaced by a placeholder token.
                dictionary["geometryServiceUrl"] = String.IsNullOrEmpty(locationProviderInfo.GeocoderUrl) ? "__M4O_GEOMETRY_SERVICE_URL_PLACEHOLDER__" : locationProviderInfo.GeocoderUrl;
            }

            else if (locationProviderInfo is ESRI.ArcGIS.Mapping.PlaceNameLookup.PlaceNameLookupInfo)
            {
                // Only these five built-in ids become placeName lookups, carrying the id as
                // lookupType. Any other place-name source is written as a layer, with its Source
                // as layerUrl.
                if ("USStates" == locationProviderInfo.Id ||
                                "USZipCodes" == locationProviderInfo.Id ||
                                "USCities" == locationProviderInfo.Id ||
                                "Countries" == locationProviderInfo.Id ||
                                "WorldCities" == locationProviderInfo.Id)
                {
                    dictionary["type"] = "placeName";

                    dictionary["geometryType"] = PublishPortalDataUtils.GetJSONGeometryType(LayerHelper.GetGeometryType(egjl));

                    dictionary["lookupType"] = locationProviderInfo.Id;
                }
                else
                {
                    dictionary["type"] = "layer";
                    dictionary["geometryType"] = PublishPortalDataUtils.GetJSONGeometryType(LayerHelper.GetGeometryType(egjl));

                    dictionary["layerUrl"] = (locationProviderInfo as ESRI.ArcGIS.Mapping.PlaceNameLookup.PlaceNameLookupInfo).Source;
                }
            }

            // These keys are added to every non-null result, whichever branch ran above.
            dictionary["locationType"] = WpfMapImportHelper.GetLocationType(egjl);
            dictionary["lookupFields"] = lookupFields.ToArray();
            dictionary["outFields"] = outFields.ToArray();
            dictionary["portalUrl"] = "__M4O_PORTAL_URL_PLACEHOLDER__";
            return dictionary;
        }

        public wpfimport_LayerDefinition(ExcelGeoJoinLayer egjl, Map map)
        {
            // Both name and title come from the definition's name entry; the as-cast leaves them
            // null if that entry is not a string.
            IDictionary<string, object> layerDef = WebMapHelper.GetLayerDefinition(egjl, map, string.Empty, String.Empty);
            name = layerDef["name"] as string;
            title = layerDef["name"] as string;

            GeometryType geometryType = LayerHelper.GetGeometryType(egjl);

            this.geometryType = PublishPortalDataUtils.GetJSONGeometryType(geometryType);

            type = "LocateDataLayer";
            objectIdField = "objectId";

            // Both scale limits are set to 0 here rather than taken from the layer definition.
            minScale = 0;
            maxScale = 0;
            drawingInfo = layerDef["drawingInfo"] as Dictionary<string, object>;
            // The renderer is adjusted only when the layer has a renderer and the definition holds
            // a renderer entry; otherwise drawingInfo stays as returned.
            if (drawingInfo != null && null != egjl.Renderer && drawingInfo.ContainsKey("renderer"))
            {
                Dictionary<string, object> r = drawingInfo["renderer"] as Dictionary<string, object>;
                if (r != null)
                {
                    bool RemoveSelectionSymbol = false;
                    if (egjl.Renderer is ClassBreaksRenderer)
                    {
                        // For class breaks, the field comes from the layer's own renderer, and any
                        // break entry whose label is null or empty loses the label key entirely.
                        r["field"] = (egjl.Renderer as ClassBreaksRenderer).Field;
                        if (r.ContainsKey("classBreakInfos"))
                        {
                            RemoveSelectionSymbol = true;
                            foreach (Dictionary<string, object> classBreakInfo in r["classBreakInfos"] as Array)
                            {
                                if (classBreakInfo != null &&
                                    classBreakInfo.ContainsKey("label") &&
                                    string.IsNullOrEmpty(classBreakInfo["label"] as string))
                                {
                                    classBreakInfo.Remove("label");
                                }
                            }
                        }
                    }


                    if (egjl.Renderer is UniqueValueRenderer)
                    {
                        // Unique-value renderers store their field under field1 and get the same
                        // empty-label cleanup.
                        r["field1"] = (egjl.Renderer as UniqueValueRenderer).Field;
                        if (r.ContainsKey("uniqueValueInfos"))
                        {
                            RemoveSelectionSymbol = true;
                            foreach (Dictionary<string, object> uniqueValueInfo in r["uniqueValueInfos"] as Array)
                            {
                                if (uniqueValueInfo != null &&
                                    uniqueValueInfo.ContainsKey("label") &&
                                    string.IsNullOrEmpty(uniqueValueInfo["label"] as string))
                                {
                                    uniqueValueInfo.Remove("label");
                                }
                            }
                        }
                    }

                    // defaultSymbol is removed only when class-break or unique-value infos were
                    // present in the renderer.
                    if (RemoveSelectionSymbol && r.ContainsKey("defaultSymbol"))
                        r.Remove("defaultSymbol");
                }
            }

            JavaScriptSerializer serializer = new JavaScriptSerializer();
            serializer.MaxJsonLength = int.MaxValue;

            List<object> fields = new List<object>();
            // Each column of the layer's range becomes a read-only field entry, with its alias,
            // its Id as name, and a type string derived from the column's field type.
            foreach (Column column in egjl.Range.ColumnsRange.Columns)
            {
                Dictionary<string, object> d = new Dictionary<string, object>();
                d["alias"] = column.Alias;
                d["editable"] = false;
                d["name"] = column.Id;
                d["type"] = WpfMapImportHelper.ToEnumString(column.FieldType.ToFieldType());
                fields.Add(d);
            }
            // An OID-typed objectId field is appended last to match objectIdField, so fields has
            // one more entry than the range has columns.
            Dictionary<string, object> objectId = new Dictionary<string, object>();
            objectId["alias"] = "objectId";
            objectId["editable"] = false;
            objectId["name"] = "objectId";
            objectId["type"] = "esriFieldTypeOID";
            fields.Add(objectId);
            this.fields = fields.ToArray();

            // locationProvider stays null when the layer has no geometry generator or no provider
            // info.
            locationProvider = GetLocationProvider(egjl, map);
            queryParameters = new wpfimport_queryParameters(egjl, map);
        }
        public string name { get; set; }
        public string title { get; set; }
        public string geometryType { get; set; }
        public string type { get; set; }
        public string objectIdField { get; set; }
        public double minScale { get; set; }
        public double maxScale { get; set; }
        public Dictionary<string, object> drawingInfo { get; set; }
        public object fields { get; set; }
        public object locationProvider { get; set; }
        public wpfimport_queryParameters queryParameters { get; set; }
    }
}
