/*
 * Defines the JSON contracts for publish parameters, layer info and the analyze, publish, job and
 * add-item responses, plus helpers that map field and geometry types to esri type names.
 * PublishParameters and AnalyzeResponse round-trip through JsonSerializer under their DataMember
 * names. PublishPortalLayerInfo is built from a PublishParameters and a layer. It stamps
 * capabilities and an object-id field onto the parameters' LayerInfo and re-reads that as an
 * editable dictionary. It then attaches a feature set whose single feature holds one null
 * attribute per column and the layer's spatial reference, and its ToJson wraps the result in a
 * layers array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using ESRI.ArcGIS.Client.FeatureService;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Mapping.PlaceNameLookup;
using System.Text.RegularExpressions;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Serialization
{
    /// <summary>
    /// Stateless static helpers that convert between client field and geometry enums and esri
    /// type-name strings.
    /// </summary>
    public class PublishPortalDataUtils
    {
        /// <summary>
        /// Maps an esriFieldType name to the client field type; any other string, including null,
        /// falls to String. For the five listed names it inverts GetJSONFieldType, e.g.
        /// "esriFieldTypeDate" gives Date, which maps back to "esriFieldTypeDate".
        /// </summary>
        public static Client.Field.FieldType GetExcelFieldType(string fieldType)
        {
            var retVal = Client.Field.FieldType.String;
            switch (fieldType)
            {
                case "esriFieldTypeString":
                    retVal = Client.Field.FieldType.String;
                    break;
                case "esriFieldTypeInteger":
                    retVal = Client.Field.FieldType.Integer;
                    break;
                case "esriFieldTypeDouble":
                    retVal = Client.Field.FieldType.Double;
                    break;
                case "esriFieldTypeOID":
                    retVal = Client.Field.FieldType.OID;
                    break;
                case "esriFieldTypeDate":
                    retVal = Client.Field.FieldType.Date;
                    break;
                default:
                    retVal = Client.Field.FieldType.String;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Maps a client field type back to its esri name; any type outside the five handled here
        /// is written as esriFieldTypeString, so it does not round-trip.
        /// </summary>
        public static string GetJSONFieldType(Client.Field.FieldType fieldType)
        {
            var retVal = "esriFieldTypeString";
            switch (fieldType)
            {
                case Client.Field.FieldType.String:
                    retVal = "esriFieldTypeString";
                    break;
                case Client.Field.FieldType.Integer:
                    retVal = "esriFieldTypeInteger";
                    break;
                case Client.Field.FieldType.Double:
                    retVal = "esriFieldTypeDouble";
                    break;
                case Client.Field.FieldType.OID:
                    retVal = "esriFieldTypeOID";
                    break;
                case Client.Field.FieldType.Date:
                    retVal = "esriFieldTypeDate";
                    break;
                default:
                    retVal = "esriFieldTypeString";
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Point, Polygon and Polyline get their esri names; every other geometry type keeps the
        /// initial esriGeometryUnknown, since there is no default branch.
        /// </summary>
        public static string GetJSONGeometryType(GeometryType geometryType)
        {
            var retVal = "esriGeometryUnknown";
            switch (geometryType)
            {
                case GeometryType.Point:
                    retVal = "esriGeometryPoint";
                    break;
                case GeometryType.Polygon:
                    retVal = "esriGeometryPolygon";
                    break;
                case GeometryType.Polyline:
                    retVal = "esriGeometryPolyline";
                    break;
                case GeometryType.Unknown:
                    retVal = "esriGeometryUnknown";
                    break;
            }
            return retVal;
        }
    }

    [DataContract]
    public class PublishPortalLayerInfo
    {
        /// <summary>
        /// Mutates the caller's parms.LayerInfo, which must be non-null, by setting Capabilities
        /// and ObjectIdField before serializing it, so these values stay on parms after
        /// construction.
        /// </summary>
        public PublishPortalLayerInfo(PublishParameters parms, Client.Layer layer)
        {
            parms.LayerInfo.Capabilities = "Create,Delete,Query,Update,Editing";
            
            // "_FID" is the same key PublishPortalLayerFeature sets to 1, so the declared
            // object-id field exists on the generated feature.
            parms.LayerInfo.ObjectIdField = "_FID";

            JsonSerializer serializer = new JsonSerializer();
            string json = serializer.SaveObject(parms.LayerInfo);

            // Re-reading the JSON as a dictionary lets single keys be overwritten below without a
            // typed model for every layer property.
            var oSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            layerDefinition = oSerializer.Deserialize<Dictionary<string, object>>(json);


            // Without popup info an empty dictionary is used, so popupInfo is written as an empty
            // object rather than null.
            ESRI.ArcGIS.Client.WebMap.PopupInfo popup = WebMapHelper.GetPopupInfo(layer);
            if (popup != null)
            {
                json = serializer.SaveObject(popup);
                popupInfo = oSerializer.Deserialize<Dictionary<string, object>>(json);
            }
            else
            {
                popupInfo = new Dictionary<string, object>();
            }

            layerDefinition["name"] = parms.Name;
            // MinScale and MaxScale use EmitDefaultValue = false, so zero scales are missing from
            // the serialized LayerInfo; setting the keys here makes them appear as 0.
            layerDefinition["minScale"] = 0;
            layerDefinition["maxScale"] = 0;
            // Whatever the serializer wrote for FeatureTypes and Templates, null included, is
            // replaced by empty lists, so both are written as empty arrays.
            layerDefinition["types"] = new List<object>();
            layerDefinition["templates"] = new List<object>();
            
            // Only a graphics layer gives the feature set content; see
            // PublishPortalLayerFeatureSet.
            featureSet = new PublishPortalLayerFeatureSet(layer);
        }

        [OnDeserialized()]
        public void PostLoad(StreamingContext context)
        {
            
        }

        [DataMember(Name = "popupInfo")]
        public Dictionary<string, object> popupInfo { get; set; }
        [DataMember(Name = "layerDefinition")]
        public Dictionary<string, object> layerDefinition { get; set; }
        [DataMember(Name = "featureSet")]
        public PublishPortalLayerFeatureSet featureSet { get; set; }

        /// <summary>
        /// JavaScriptSerializer writes public properties under their own names and ignores
        /// DataMember, which is why these classes use lowercase property names that match the wire
        /// keys. The output is an object whose layers array holds this single layer info.
        /// </summary>
        public string ToJson()
        {
            List<PublishPortalLayerInfo> layers = new List<PublishPortalLayerInfo>();
            layers.Add(this);
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict["layers"] = layers;
            var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            return serializer.Serialize(dict);
        }
    }

    [DataContract]
    public class PublishPortalLayerFeatureSet
    {
        /// <summary>
        /// For any layer that is not a GraphicsLayer, features and geometryType stay null and
        /// nextObjectId stays 0.
        /// </summary>
        public PublishPortalLayerFeatureSet(Client.Layer layer)
        {
            if (layer is Client.GraphicsLayer)
            {
                features = new List<PublishPortalLayerFeature>();
                // Exactly one feature is added, built from the layer's columns rather than one per
                // graphic.
                features.Add(new PublishPortalLayerFeature(layer));
                geometryType = PublishPortalDataUtils.GetJSONGeometryType(layer.GetGeometryType());
                nextObjectId = 99999;
            }
        }

        [OnDeserialized()]
        public void PostLoad(StreamingContext context)
        {
            
        }

        [DataMember(Name = "geometryType")]
        public string geometryType { get; set; }
        [DataMember(Name = "features")]
        public List<PublishPortalLayerFeature> features { get; set; }
        [DataMember(Name = "nextObjectId")]
        public int nextObjectId { get; set; }
    }

    [DataContract]
    public class PublishPortalLayerFeature
    {
        public PublishPortalLayerFeature(Client.Layer layer)
        {
            // Only an IRangeLayer supplies columns; for any other layer attributes stays null.
            var columns = layer is IRangeLayer ? ((IRangeLayer) layer).GetRange().Columns : null;
            if (columns != null)
            {
                attributes = new Dictionary<string, object>();
                foreach (var column in columns)
                {
                    // Each column becomes a key with a null value; a repeated column name
                    // overwrites the same key.
                    attributes[column.Name] = null;
                }
                // Assigned after the columns, so a column literally named _FID ends up holding 1.
                attributes["_FID"] = 1;
            }

            geometry = new PublishPortalLayerGeometry();
            geometry.type = PublishPortalDataUtils.GetJSONGeometryType(layer.GetGeometryType());
            // The spatial reference is taken in this order: the layer's own, then the first
            // graphic's geometry, then the default wkid 102100.
            geometry.spatialReference = new PublishPortalLayerSpatialReference { wkid = 102100 };
            if(layer.SpatialReference != null)
            {
                geometry.spatialReference.wkid = layer.SpatialReference.WKID;
            }   
            else
            {
                var glayer = layer as Client.GraphicsLayer;
                // Only Graphics[0] is checked; later graphics are not consulted even when the
                // first lacks a geometry or a spatial reference.
                if (glayer != null && glayer.Graphics != null && glayer.Graphics.Count > 0 && glayer.Graphics[0].Geometry != null &&
                    glayer.Graphics[0].Geometry.SpatialReference != null)
                {
                    geometry.spatialReference.wkid = glayer.Graphics[0].Geometry.SpatialReference.WKID;
                }                
            }            
        }

        [OnDeserialized()]
        public void PostLoad(StreamingContext context)
        {
            
        }

        [DataMember(Name = "attributes")]
        public Dictionary<string, object> attributes { get; set; }
        [DataMember(Name = "geometry")]
        public PublishPortalLayerGeometry geometry { get; set; }
    }

    [DataContract]
    public class PublishPortalLayerGeometry
    {
        [OnDeserialized()]
        public void PostLoad(StreamingContext context)
        {
            
        }

        [DataMember(Name = "type")]
        public string type { get; set; }
        [DataMember(Name = "spatialReference")]
        public PublishPortalLayerSpatialReference spatialReference { get; set; }
    }

    [DataContract]
    public class PublishPortalLayerSpatialReference
    {
        [OnDeserialized()]
        public void PostLoad(StreamingContext context)
        {
            
        }

        [DataMember(Name = "wkid")]
        public int wkid { get; set; }
    }

    [DataContract]
    public class PublishParameters
    {
        [OnDeserialized()]
        public void PostLoad(StreamingContext context)
        {
        }

        [DataMember(Name = "type")]
        public PublishFileType Type { get; set; }
        [DataMember(Name = "name")]
        public string Name { get; set; }
        [DataMember(Name = "locationType")]
        public LocationType LocationType { get; set; }
        [DataMember(Name = "latitudeFieldName")]
        public string LatitudeFieldName { get; set; }
        [DataMember(Name = "longitudeFieldName")]
        public string LongitudeFieldName { get; set; }
        [DataMember(Name = "addressTemplate")]
        public string AddressTemplate { get; set; }
        [DataMember(Name = "lookupFields")]
        public IDictionary<string, string> LookupFields { get; set; }
        [DataMember(Name = "lookupType")]
        public string LookupType { get; set; }
        [DataMember(Name = "allowLookupLocationType")]
        public bool AllowLookupLocationType { get; set; }
        [DataMember(Name = "layerInfo")]
        public PublishLayerInfo LayerInfo { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }
        /// <summary>
        /// EmitDefaultValue = false drops the member when it holds its type's default, so a
        /// MaxRecordCount of 0 is not written at all.
        /// </summary>
        [DataMember(Name = "maxRecordCount", EmitDefaultValue = false)]
        public double MaxRecordCount { get; set; }
        [DataMember(Name = "copyrightText")]
        public string CopyrightText { get; set; }

        [DataMember(Name = "columnNames")]
        public string[] ColumnNames { get; set; }

        [DataMember(Name = "columnDelimiter")]
        public string ColumnDelimiter { get; set; }

        [DataMember(Name="sourceSR")]
        public SpatialReference SourceSpatialReference { get; set; }

        [DataMember(Name = "targetSR")]
        public SpatialReference TargetSpatialReference { get; set; }

        [DataMember(Name = "generalize", EmitDefaultValue = false)]
        public bool Generalize { get; set; }

        [DataMember(Name = "maxAllowableOffset", EmitDefaultValue = false)]
        public double MaxAllowableOffset { get; set; }

        [DataMember(Name = "reducePrecision", EmitDefaultValue = false)]
        public bool ReducePrecision { get; set; }

        /// <summary>
        /// Because the type is nullable, the member is omitted only when null; an explicit 0 is
        /// still written.
        /// </summary>
        [DataMember(Name = "numberOfDigitsAfterDecimal", EmitDefaultValue = false)]
        public int? NumberOfDigitsAfterDecimal { get; set; }

        [DataMember(Name = "enforceInputFileSizeLimit", EmitDefaultValue = false)]
        public bool EnforceInputFileSizeLimit { get; set; }

        [DataMember(Name = "enforceOutputJsonSizeLimit", EmitDefaultValue = false)]
        public bool EnforceOutputJsonSizeLimit { get; set; }

        [DataMember(Name = "sourceCountry", EmitDefaultValue = false)]
        public string SourceCountry { get; set; }

        [DataMember(Name="standardizedFieldNames")]
        public Dictionary<string, string> StandardizedFieldNames { get; set; }
        
        [DataMember(Name="addressFields")]
        public Dictionary<string, string> AddressFields { get; set; }

        [DataMember(Name = "geocodeServiceUrl", EmitDefaultValue = false)]
        public string GeocodeServiceUrl { get; set; }

        /// <summary>
        /// Members are written under their DataMember names, e.g. LatitudeFieldName becomes
        /// latitudeFieldName.
        /// </summary>
        public string ToJson()
        {
            JsonSerializer serializer = new JsonSerializer();
            return serializer.SaveObject(this);
        }

        /// <summary>
        /// Returns whatever LoadObject builds from the text; the loaded values are not checked
        /// here.
        /// </summary>
        public static PublishParameters FromJson(string json)
        {
            JsonSerializer serializer = new JsonSerializer();
            PublishParameters parameters = serializer.LoadObject<PublishParameters>(json);
            return parameters;
        }
    }

    [DataContract]
    public class PublishLayerInfo
    {
        [OnDeserialized()]
        public void PostLoad(StreamingContext context)
        {
            
        }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        /// <summary>
        /// The GeometryType enum's zero-valued member is left out of the output because of
        /// EmitDefaultValue = false.
        /// </summary>
        [DataMember(Name = "geometryType", EmitDefaultValue = false)]
        public GeometryType GeometryType { get; set; }

        [DataMember(Name = "minScale", EmitDefaultValue = false)]
        public double MinScale { get; set; }

        [DataMember(Name = "maxScale", EmitDefaultValue = false)]
        public double MaxScale { get; set; }

        [DataMember(Name = "extent")]
        public Envelope Extent { get; set; }

        [DataMember(Name="drawingInfo")]
        public DrawingInfo DrawingInfo { get; set; }

        [DataMember(Name = "hasAttachments")]
        public bool HasAttachments { get; set; }

        [DataMember(Name = "htmlPopupType")]
        public string HtmlPopupType { get; set; }

        [DataMember(Name = "objectIdField")]
        public string ObjectIdField { get; set; }

        [DataMember(Name = "typeIdField")]
        public string TypeIdField { get; set; }

        [DataMember(Name = "fields")]
        public PublishField[] PublishFields { get; set; }

        [DataMember(Name = "types")]
        public FeatureType[] FeatureTypes { get; set; }

        [DataMember(Name = "templates")]
        public ESRI.ArcGIS.Client.FeatureTemplate[] Templates { get; set; }

        [DataMember(Name = "capabilities")]
        public string Capabilities { get; set; }
    }

    [DataContract]
    public class PublishField
    {
        private string _name;
        [DataMember(Name = "name")]
        public string Name
        {
            get { return _name; }
            // Every assignment passes through GetSafeFieldName, including values read from JSON
            // through this DataMember, so once set, Name holds no spaces or non-word characters.
            set { _name = GetSafeFieldName(value); }
        }

        [DataMember(Name = "alias")]
        public string Alias { get; set; }

        [DataMember(Name = "type")]
        public FieldType Type { get; set; }

        [DataMember(Name = "length", EmitDefaultValue = false)]
        public int Length { get; set; }

        [DataMember(Name = "editable", EmitDefaultValue = false)]
        public bool Editable { get; set; }

        [DataMember(Name = "domain")]
        public Domain Domain { get; set; }

        [DataMember(Name = "locationType")]
        public string LocationType { get; set; }

        #region Private Members

        /// <summary>
        /// Spaces become underscores, then every remaining non-word character is removed and the
        /// result is cut to 127 characters; null yields an empty string. Example: "Sales Total ($)"
        /// becomes "Sales_Total_($)", then "Sales_Total_".
        /// </summary>
        public static string GetSafeFieldName(string name)
        {
            var newName = name != null ? Regex.Replace(name.Replace(" ", "_").Trim(), @"[\W]", "") : string.Empty;
            if (newName.Length > 127)
            {
                newName = newName.Substring(0, Math.Min(newName.Length, 127));
            }
            return newName;
        }
        #endregion

        #region Helpers

        /// <summary>
        /// GraphicAttributeName and IsCoordinateField carry no DataMember, so they are not part of
        /// the serialized field.
        /// </summary>
        public string GraphicAttributeName { get; set; }

        public bool IsCoordinateField { get; set; }

        #endregion
    }

    [DataContract]
    public class ErrorResponse
    {
        [DataMember(Name = "code")]
        public int Code { get; set; }

        [DataMember(Name = "message")]
        public string Message { get; set; }

        /// <summary>
        /// The wire key is capitalized "Details", unlike the other members.
        /// </summary>
        [DataMember(Name = "Details")]
        public string Details { get; set; }
    }

    [DataContract]
    public class AnalyzeResponse
    {
        [DataMember(Name = "error")]
        public ErrorResponse Error { get; set; }

        [DataMember(Name="fileUrl")]
        public string FileUrl { get; set; }

        [DataMember(Name="fileSize")]
        public int FileSize { get; set; }

        [DataMember(Name="fileType")]
        public string FileType { get; set; }

        [DataMember(Name = "publishParameters")]
        public PublishParameters Parameters { get; set; }

        [DataMember(Name="records")]
        public AnalyzeRecord[] Records { get; set; }

        public string ToJson()
        {
            JsonSerializer serializer = new JsonSerializer();
            return serializer.SaveObject(this);
        }

        public static AnalyzeResponse FromJson(string json)
        {
            JsonSerializer serializer = new JsonSerializer();
            AnalyzeResponse response = serializer.LoadObject<AnalyzeResponse>(json);
            return response;
        }
    }

    [DataContract]
    public class AnalyzeRecord
    {
        [DataMember(Name = "attributes")]
        public Dictionary<string, string> Attributes { get; set; }
    }

    [DataContract]
    public class PublishResponse
    {
        [DataMember(Name = "services")]
        public PublishService[] Services { get; set; }
    }

    [DataContract]
    public class PublishService
    {
        [DataMember(Name = "jobId")]
        public string JobId { get; set; }

        [DataMember(Name = "error")]
        public ErrorResponse Error { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        /// <summary>
        /// The wire key is all lowercase "serviceurl".
        /// </summary>
        [DataMember(Name = "serviceurl")]
        public string ServiceUrl { get; set; }

        [DataMember(Name = "serviceItemId")]
        public string ServiceItemId { get; set; }
    }

    [DataContract]
    public class JobStatusResponse
    {
        [DataMember(Name = "jobId")]
        public string JobID { get; set; }

        [DataMember(Name = "status")]
        public string Status { get; set; }

        /// <summary>
        /// Here the error is read as a plain string, not as the ErrorResponse object that
        /// PublishService and AddItemResult use.
        /// </summary>
        [DataMember(Name = "error")]
        public string Error { get; set; }
    }

    [DataContract]
    public class AddItemStatusResponse
    {
        [DataMember(Name = "itemId")]
        public string ItemID { get; set; }

        [DataMember(Name = "status")]
        public string Status { get; set; }

        [DataMember(Name = "statusMessage")]
        public string StatusMessage { get; set; }
    }

    /// <summary>
    /// Has no DataContract or DataMember attributes, so it is not one of the JSON contracts defined
    /// here.
    /// </summary>
    public class GenerateFeaturesResult
    {
        public ErrorResponse Error { get; set; }
        public List<Client.FeatureLayer> Layers { get; set; }
    }

    [DataContract]
    public class AddItemResult
    {
        [DataMember(Name = "error")]
        public ErrorResponse Error { get; set; }

        [DataMember(Name = "success")]
        public bool Success { get; set; }

        [DataMember(Name = "id")]
        public string ItemId { get; set; }
    }

    #region DrawingInfo
    [DataContract()]
    public class DrawingInfo
    {
        /// <summary>
        /// The renderer is kept as a loose dictionary, so its nested JSON keys pass through without
        /// a typed renderer model.
        /// </summary>
        private Dictionary<string, object> _renderer;
        [DataMember(Name = "renderer")]
        public Dictionary<string, object> Renderer
        {
            get { return _renderer; }
            set { _renderer = value; }
        }
        private double _transparency;
        [DataMember(Name = "transparency")]
        public double Transparency
        {
            get { return _transparency; }
            set { _transparency = value; }
        }
        private Boolean _fixedSymbols;
        [DataMember(Name = "fixedSymbols")]
        public Boolean FixedSymbols
        {
            get { return _fixedSymbols; }
            set { _fixedSymbols = value; }
        }
    }
    #endregion
}
