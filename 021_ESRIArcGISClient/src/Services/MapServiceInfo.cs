/*
 * Holds the description a map or image service returns and builds it from that JSON text. FromJson
 * parses the text into a dictionary and fills most properties through small key readers. Each
 * reader returns null, 0 or false when a key is missing or holds the wrong kind of value, so an
 * absent key never throws. Nested parts are handed to their own FromDictionary readers after the
 * object initializer: fields, time info, raster function and type lists, edit fields and
 * ownership. Only members marked as data members take part in data contract serialization; the
 * unmarked ones, such as the statistics arrays and mosaic settings, are filled only by FromJson.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Client.FeatureService;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Services
{
    /// <summary>
    /// The description of a map or image service (its ?f=json answer). It is read by FromJson,
    /// or by a data contract serializer for the members marked below.
    /// </summary>
    [DataContract]
    public sealed class MapServiceInfo
    {
        /// <summary>
        /// The tiling scheme of a cached service.
        /// </summary>
        [DataContract]
        public sealed class TileInfoData
        {
            [DataMember(Name = "rows")] public int Rows { get; set; }
            [DataMember(Name = "cols")] public int Cols { get; set; }
            [DataMember(Name = "origin")] public MapPoint Origin { get; set; }
            [DataMember(Name = "spatialReference")] public SpatialReference SpatialReference { get; set; }
            [DataMember(Name = "lods")] public LodData[] LODs { get; set; }
        }

        /// <summary>
        /// One level of detail of a tiling scheme.
        /// </summary>
        [DataContract]
        public sealed class LodData
        {
            [DataMember(Name = "level")] public int Level { get; set; }
            [DataMember(Name = "resolution")] public double Resolution { get; set; }
            [DataMember(Name = "scale")] public double Scale { get; set; }
        }

        /// <summary>
        /// One field of the service description.
        /// </summary>
        public sealed class FieldInfo
        {
            /// <summary>
            /// Keeps the raw field dictionary from FromJson; the conversion to a Field happens on
            /// each ToField call, not during parsing.
            /// </summary>
            internal IDictionary<string, object> Json { get; set; }

            public Field ToField()
            {
                return Field.FromDictionary(Json);
            }
        }

        /// <summary>
        /// EmitDefaultValue = false leaves a member out on serialization when it holds its type's
        /// default, e.g. a null Name, a CurrentVersion of 0 or a SingleFusedMapCache of false.
        /// </summary>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }
        [DataMember(Name = "description", EmitDefaultValue = false)]
        public string Description { get; set; }
        [DataMember(Name = "serviceDescription", EmitDefaultValue = false)]
        public string ServiceDescription { get; set; }
        [DataMember(Name = "copyrightText", EmitDefaultValue = false)]
        public string CopyrightText { get; set; }
        [DataMember(Name = "currentVersion", EmitDefaultValue = false)]
        public double CurrentVersion { get; set; }
        [DataMember(Name = "capabilities", EmitDefaultValue = false)]
        public string Capabilities { get; set; }
        [DataMember(Name = "extent", EmitDefaultValue = false)]
        public Envelope Extent { get; set; }
        [DataMember(Name = "fullExtent", EmitDefaultValue = false)]
        public Envelope FullExtent { get; set; }
        [DataMember(Name = "initialExtent", EmitDefaultValue = false)]
        public Envelope InitialExtent { get; set; }
        [DataMember(Name = "bandCount", EmitDefaultValue = false)]
        public int BandCount { get; set; }
        /// <summary>
        /// Nullable so that a missing or non-numeric key, for which D returns null, stays distinct
        /// from a real 0.
        /// </summary>
        [DataMember(Name = "pixelSizeX", EmitDefaultValue = false)]
        public double? PixelSizeX { get; set; }
        [DataMember(Name = "pixelSizeY", EmitDefaultValue = false)]
        public double? PixelSizeY { get; set; }
        [DataMember(Name = "serviceDataType", EmitDefaultValue = false)]
        public string ServiceDataType { get; set; }
        /// <summary>
        /// These four arrays carry no data member mark, so only FromJson fills them, through A; a
        /// null entry in the JSON array becomes NaN.
        /// </summary>
        public double[] MinValues { get; set; }
        public double[] MaxValues { get; set; }
        public double[] MeanValues { get; set; }
        public double[] StdvValues { get; set; }
        [DataMember(Name = "objectIdField", EmitDefaultValue = false)]
        public string ObjectIdField { get; set; }
        public FieldInfo[] Fields { get; set; }
        public FeatureService.TimeInfo TimeInfo { get; set; }
        public string DefaultMosaicMethod { get; set; }
        /// <summary>
        /// FromJson fills this from the key "allowedMosaicMethods", not "allowMosaicMethods".
        /// </summary>
        public string AllowMosaicMethods { get; set; }
        public string SortField { get; set; }
        /// <summary>
        /// Holds whatever object the JSON had under "sortValue", unconverted, so it may be a
        /// string, a number or null.
        /// </summary>
        public object SortValue { get; set; }
        public string MosaicOperator { get; set; }
        /// <summary>
        /// A string because FromJson accepts either a number or text here: the number 75 becomes
        /// "75", formatted with the invariant culture, and a text value is kept as is.
        /// </summary>
        public string DefaultCompressionQuality { get; set; }
        public string DefaultResamplingMethod { get; set; }
        [DataMember(Name = "maxRecordCount", EmitDefaultValue = false)]
        public int MaxRecordCount { get; set; }
        [DataMember(Name = "maxImageHeight", EmitDefaultValue = false)]
        public int MaxImageHeight { get; set; }
        [DataMember(Name = "maxImageWidth", EmitDefaultValue = false)]
        public int MaxImageWidth { get; set; }
        public int MaxDownloadImageCount { get; set; }
        public int MaxMosaicImageCount { get; set; }
        [DataMember(Name = "singleFusedMapCache", EmitDefaultValue = false)]
        public bool SingleFusedMapCache { get; set; }
        /// <summary>
        /// Null when "allowRasterFunction" is missing or is not a JSON boolean; FromJson sets it
        /// only for a real true or false.
        /// </summary>
        public bool? AllowRasterFunction { get; set; }
        public List<RasterFunctionInfo> RasterFunctionInfos { get; set; }
        public List<RasterTypeInfo> RasterTypeInfos { get; set; }
        [DataMember(Name = "minScale", EmitDefaultValue = false)]
        public double? MinScale { get; set; }
        [DataMember(Name = "maxScale", EmitDefaultValue = false)]
        public double? MaxScale { get; set; }
        public string MensurationCapabilities { get; set; }
        public bool HasHistograms { get; set; }
        public bool HasColormap { get; set; }
        public bool HasRasterAttributeTable { get; set; }
        public EditFieldsInfo EditFieldsInfo { get; set; }
        [DataMember(Name = "type", EmitDefaultValue = false)]
        public string Type { get; set; }
        [DataMember(Name = "spatialReference", EmitDefaultValue = false)]
        public SpatialReference SpatialReference { get; set; }
        [DataMember(Name = "tileInfo", EmitDefaultValue = false)]
        public TileInfoData TileInfo { get; set; }
        public OwnershipBasedAccessControl OwnershipBasedAccessControl { get; set; }

        /// <summary>
        /// Returns the value as a double, or null when the key is missing, the value is null, or
        /// the value is a string. Strings are excluded, so "12" gives null while 12 gives 12.0.
        /// Conversion uses the invariant culture.
        /// </summary>
        private static double? D(IDictionary<string, object> d, string key)
        {
            object v;
            return d.TryGetValue(key, out v) && v != null && !(v is string) ? Convert.ToDouble(v, CultureInfo.InvariantCulture) : (double?)null;
        }

        /// <summary>
        /// Goes through D, so a missing, null or string value gives 0, the same as an explicit 0.
        /// The cast truncates toward zero: 2.9 gives 2 and -2.9 gives -2.
        /// </summary>
        private static int I(IDictionary<string, object> d, string key)
        {
            var v = D(d, key);
            return v.HasValue ? (int)v.Value : 0;
        }

        /// <summary>
        /// Null for a missing key and also for any non-string value, so a number stored under a
        /// text key reads as null.
        /// </summary>
        private static string S(IDictionary<string, object> d, string key)
        {
            object v;
            return d.TryGetValue(key, out v) ? v as string : null;
        }

        /// <summary>
        /// True only for an actual JSON true; a missing key, false, or the string "true" all give
        /// false.
        /// </summary>
        private static bool B(IDictionary<string, object> d, string key)
        {
            object v;
            return d.TryGetValue(key, out v) && v is bool && (bool)v;
        }

        /// <summary>
        /// Strings are IEnumerable of characters, so they are excluded explicitly along with
        /// missing keys and non-sequences; each case gives null. Elements are converted with the
        /// invariant culture, and a null element becomes NaN so positions are kept: [1, null, 3]
        /// gives {1, NaN, 3}.
        /// </summary>
        private static double[] A(IDictionary<string, object> d, string key)
        {
            object v;
            if (!d.TryGetValue(key, out v) || !(v is IEnumerable) || v is string) return null;
            return ((IEnumerable)v).Cast<object>().Select(o => o == null ? double.NaN : Convert.ToDouble(o, CultureInfo.InvariantCulture)).ToArray();
        }

        /// <summary>
        /// Reads the value as an envelope geometry through ArcGISJsonReader; the result is null
        /// when the key is missing or the geometry read is not an Envelope.
        /// </summary>
        private static Envelope E(IDictionary<string, object> d, string key)
        {
            object v;
            return d.TryGetValue(key, out v) ? ArcGISJsonReader.GetGeometry(v as IDictionary<string, object>, GeometryType.Envelope, null) as Envelope : null;
        }

        /// <summary>
        /// Returns the nested JSON object, or null when the key is missing or holds no object;
        /// FromJson uses the null to skip the nested reader.
        /// </summary>
        private static IDictionary<string, object> O(IDictionary<string, object> d, string key)
        {
            object v;
            return d.TryGetValue(key, out v) ? v as IDictionary<string, object> : null;
        }

        /// <summary>
        /// Reads the description from the service's JSON.
        /// </summary>
        internal static MapServiceInfo FromJson(string json)
        {
            // A JSON object arrives as a dictionary; a top-level array, scalar or null fails the
            // cast, and the next line turns that into an ArgumentException.
            var d = new JavaScriptSerializer().DeserializeObject(json) as IDictionary<string, object>;
            if (d == null) throw new ArgumentException("The service description is not a JSON object.");
            // Because every key reader tolerates absence, the text "{}" yields an info with nulls,
            // zeros and false throughout. CurrentVersion uses ?? 0 because its property is not
            // nullable.
            var info = new MapServiceInfo
            {
                Name = S(d, "name"),
                Description = S(d, "description"),
                ServiceDescription = S(d, "serviceDescription"),
                CopyrightText = S(d, "copyrightText"),
                CurrentVersion = D(d, "currentVersion") ?? 0,
                Capabilities = S(d, "capabilities"),
                Extent = E(d, "extent"),
                FullExtent = E(d, "fullExtent"),
                InitialExtent = E(d, "initialExtent"),
                BandCount = I(d, "bandCount"),
                PixelSizeX = D(d, "pixelSizeX"),
                PixelSizeY = D(d, "pixelSizeY"),
                ServiceDataType = S(d, "serviceDataType"),
                MinValues = A(d, "minValues"),
                MaxValues = A(d, "maxValues"),
                MeanValues = A(d, "meanValues"),
                StdvValues = A(d, "stdvValues"),
                ObjectIdField = S(d, "objectIdField"),
                DefaultMosaicMethod = S(d, "defaultMosaicMethod"),
                AllowMosaicMethods = S(d, "allowedMosaicMethods"),
                SortField = S(d, "sortField"),
                MosaicOperator = S(d, "mosaicOperator"),
                DefaultCompressionQuality = D(d, "defaultCompressionQuality").HasValue ? D(d, "defaultCompressionQuality").Value.ToString(CultureInfo.InvariantCulture) : S(d, "defaultCompressionQuality"),
                DefaultResamplingMethod = S(d, "defaultResamplingMethod"),
                MaxRecordCount = I(d, "maxRecordCount"),
                MaxImageHeight = I(d, "maxImageHeight"),
                MaxImageWidth = I(d, "maxImageWidth"),
                MaxDownloadImageCount = I(d, "maxDownloadImageCount"),
                MaxMosaicImageCount = I(d, "maxMosaicImageCount"),
                SingleFusedMapCache = B(d, "singleFusedMapCache"),
                MinScale = D(d, "minScale"),
                MaxScale = D(d, "maxScale"),
                MensurationCapabilities = S(d, "mensurationCapabilities"),
                HasHistograms = B(d, "hasHistograms"),
                HasColormap = B(d, "hasColormap"),
                HasRasterAttributeTable = B(d, "hasRasterAttributeTable"),
            };
            // The remaining members are read after the initializer because they need a type test
            // or a nested reader; each stays at its default when its key is missing.
            object v;
            if (d.TryGetValue("type", out v)) info.Type = v as string;
            if (d.TryGetValue("spatialReference", out v)) info.SpatialReference = ArcGISJsonReader.GetJsonSpatialReference(v);
            if (d.TryGetValue("sortValue", out v)) info.SortValue = v;
            if (d.TryGetValue("allowRasterFunction", out v) && v is bool) info.AllowRasterFunction = (bool)v;
            // Only dictionary entries become FieldInfo items and other entries are dropped. A
            // string value passes the IEnumerable test but yields an empty array.
            if (d.TryGetValue("fields", out v) && v is IEnumerable)
                info.Fields = ((IEnumerable)v).OfType<IDictionary<string, object>>().Select(f => new FieldInfo { Json = f }).ToArray();
            var timeInfo = O(d, "timeInfo");
            // TimeInfo is built only when "timeInfo" holds a JSON object.
            if (timeInfo != null) info.TimeInfo = FeatureService.TimeInfo.FromDictionary(timeInfo);
            // As with fields, only dictionary entries reach RasterFunctionInfo.FromDictionary; the
            // same applies to the raster type list below.
            if (d.TryGetValue("rasterFunctionInfos", out v) && v is IEnumerable)
                info.RasterFunctionInfos = ((IEnumerable)v).OfType<IDictionary<string, object>>().Select(RasterFunctionInfo.FromDictionary).ToList();
            if (d.TryGetValue("rasterTypeInfos", out v) && v is IEnumerable)
                info.RasterTypeInfos = ((IEnumerable)v).OfType<IDictionary<string, object>>().Select(RasterTypeInfo.FromDictionary).ToList();
            var editFields = O(d, "editFieldsInfo");
            if (editFields != null) info.EditFieldsInfo = EditFieldsInfo.FromDictionary(editFields);
            // The JSON key "ownershipBasedAccessControlForRasters" differs from the property name
            // it fills.
            var ownership = O(d, "ownershipBasedAccessControlForRasters");
            if (ownership != null) info.OwnershipBasedAccessControl = OwnershipBasedAccessControl.FromDictionary(ownership);
            return info;
        }
    }
}
