using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Properties;
using ESRI.ArcGIS.Client.Tasks.AmfParser;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Represents a feature set returned from the ArcGIS server. This is used by the Query, QueryTask, and Query Layer in ESRI.ArcGIS.Client.
    /// <para><b>Note:</b> If a FeatureSet is also an object ID set, then no features actually have been returned by the server; only an array featureID is returned.</para>
    /// This is the result of the QueryTask.Execute().
    /// </summary>
    public class FeatureSet : IEnumerable<Graphic>
    {
        private IEnumerable<object> objectIDs;
        /// <summary>
        /// Create an empty feature set.
        /// </summary>
        public FeatureSet()
        {
            // Both collections start empty so that callers can add to them directly.
            Features = new List<Graphic>();
            FieldAliases = new Dictionary<string,string>();
        }
        /// <summary>
        /// Builds an object-ID-only set. Features and FieldAliases stay null here, so enumeration
        /// yields nothing and ObjectIDs falls back to the stored featureIDs.
        /// </summary>
        internal FeatureSet(IEnumerable<object> featureIDs, string objectIdFieldName)
        {
          objectIDs = featureIDs;
          ObjectIdFieldName = objectIdFieldName;
        }
        /// <summary>
        /// Create a feature set from a geometry.
        /// </summary>
        /// <param name="geometry">The geometry (if null the constructor succeeds but no graphics are added to the FeatureSet.Features list).</param>
        public FeatureSet(Geometry.Geometry geometry)
        {
            Features = new List<Graphic>();
            if (geometry != null)
            {
                SpatialReference = geometry.SpatialReference;
                Graphic graphic = new Graphic();
                graphic.Geometry = geometry;
                GeometryType = Utils.JSON.ArcGISJsonWriter.ToGeometryType(geometry);
                Features.Add(graphic);
            }
        }
        /// <summary>
        /// Create a feature set from a collection of graphics.
        /// </summary>
        /// <param name="graphics">The collection of graphics.</param>
        public FeatureSet(IEnumerable<Graphic> graphics)
        {
            Features = new List<Graphic>();
            if (null != graphics)
            {
                Type geoType = null;
                foreach (var gf in graphics)
                {
                    // Null graphics and graphics without geometry are still added. They are only
                    // left out of the spatial reference and type checks.
                    Features.Add(gf);
                    
                    if (gf != null && gf.Geometry != null)
                    {
                        var g = gf.Geometry;
                        if (SpatialReference == null)
                            SpatialReference = g.SpatialReference;
                        else
                            if (g.SpatialReference != null)
                            {
                                if (!SpatialReference.AreEqual(SpatialReference, g.SpatialReference, true))
                                    throw new ArgumentException(Resources.Generic_MixSpatialReferenceNotSupported, "Graphics");
                            }
                        if (geoType == null)
                            geoType = g.GetType();
                        else if (geoType != g.GetType() && !geoType.IsSubclassOf(g.GetType()) && !g.GetType().IsSubclassOf(geoType))
                            throw new ArgumentException(Resources.Generic_MixGeometryTypeNotSupported, "Graphics");
                    }
                }
                if (geoType != null)
                    GeometryType = Utils.JSON.ArcGISJsonWriter.ToGeometryType(geoType.BaseType == typeof(Geometry.Geometry) ? geoType : geoType.BaseType);
            }
        }
        /// <summary>
        /// Create a feature set from a collection of geometries.
        /// </summary>
        /// <param name="geometries">The collection of geometires.</param>
        public FeatureSet(IEnumerable<Geometry.Geometry> geometries)
        {
            Features = new List<Graphic>();
            if (null != geometries)
            {
                Type geoType = null;
                foreach (var geometry in geometries)
                {
                    // Null geometries are dropped rather than wrapped in empty graphics.
                    if (geometry != null)
                    {
                        if (SpatialReference == null)
                            SpatialReference = geometry.SpatialReference;
                        else
                            if (geometry.SpatialReference != null)
                            {
                                if (!SpatialReference.AreEqual(SpatialReference, geometry.SpatialReference, true))
                                    throw new ArgumentException(Resources.Generic_MixSpatialReferenceNotSupported, "Geometries");
                            }
                        if (geoType == null)
                            geoType = geometry.GetType();
                        else if (geoType != geometry.GetType() && !geoType.IsSubclassOf(geometry.GetType()) && !geometry.GetType().IsSubclassOf(geoType))
                            throw new ArgumentException(Resources.Generic_MixGeometryTypeNotSupported, "Geometries");
                        var g = new Graphic();
                        g.Geometry = geometry;
                        Features.Add(g);
                    }
                }
                if (geoType != null)
                    GeometryType = Utils.JSON.ArcGISJsonWriter.ToGeometryType(geoType);
            }
        }

        /// <summary>
        /// Gets a mapping of field names to display names.
        /// </summary>
        public Dictionary<string, string> FieldAliases { get; private set; }
        /// <summary>
        /// The type of the Geometry of the feature set (POINT, POLYLINE, POLYGON)
        /// </summary>
        public GeometryType GeometryType { get; set; }
        /// <summary>
        /// Gets or sets the spatial reference of the FeatureSet.Features graphics geometries.
        /// </summary>
        /// <value>The spatial reference.</value>
        public SpatialReference SpatialReference { get; set; }
        /// <summary>
        /// Gets the graphics in the FeatureSet.
        /// </summary>
        /// <value>The features.</value>
        public IList<Graphic> Features { get; private set; }
        /// <summary>
        /// Gets or sets the fields.
        /// </summary>
        /// <value>The fields.</value>
        public List<Field> Fields { get; set; }
        /// <summary>
        /// Gets or sets the display field name.  This the the field name in the graphics.Attributes that has the cannonical display value of the graphic.
        /// </summary>
        /// <value>The name of the display field.</value>
        public string DisplayFieldName { get; set; }

        #region From Amf

        internal static void FromAmfAsync(Stream amf, Action<FeatureSet, bool, Exception> callback)
        {
            var amfTask = Task.Factory.StartNew(() =>
            {
                // The null check runs inside the task, so a null stream reaches the caller through
                // the callback as a faulted task and is never thrown synchronously. It sits
                // outside the try, so it is not wrapped in ArgumentException.
                if (amf == null)
                {
                    throw new ArgumentNullException("amf", Resources.Generic_RequiredParameterIsNullOrEmpty);
                }
                try
                {
                    AmfReader amfReader = new AmfReader(amf);
                    IDictionary<string, object> tree = amfReader.Parse();
                    return ReadFromDictionary(tree);

                }
                catch (Exception ex)
                {
                    // Every parse or read failure is surfaced as one ArgumentException, with the
                    // cause kept as the inner exception.
                    throw new ArgumentException(Resources.AMF_InvalidOrNotSupportedAmf, ex);
                }
            }, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default);

            // Using GetAwaiter doesn't work on WP7
            amfTask.ContinueWith(result =>
            {
                AddThreadSafeFeatureSet(callback, result);
            }, SynchronizationContext.Current != null ? TaskScheduler.FromCurrentSynchronizationContext() : TaskScheduler.Current);
        }

        /// <summary>
        /// Expects the layout produced by ReadFromDictionary: [0] the FeatureSet, [1] the
        /// thread-safe graphics list or null, and [2] the exceeded flag, when present.
        /// </summary>
        private static void AddThreadSafeFeatureSet(Action<FeatureSet, bool, Exception> callback, Task<object[]> result)
        {
            if (result.IsFaulted || result.IsCanceled)
            {
                // A faulted task hands over its AggregateException. A cancelled one has no
                // exception of its own, so a new TaskCanceledException is supplied.
                var ex = !result.IsFaulted ? (Exception)new TaskCanceledException() : result.Exception;
                // We are back on the dispathcer, no need to marshal the exception
                callback(null, false, ex);
                return;
            }

            if (result.Result != null)
            {
                var resultObject = result.Result;

                var featureset = resultObject[0] as FeatureSet;
                // The length check lets the array omit the flag, which then defaults to false.
                bool exceeded = resultObject.Length > 2 ? (bool)resultObject[2] : false;

                var graphics = resultObject[1] as IList<ArcGISJsonReader.GraphicThreadSafe?>;
                if (graphics != null)
                {
                    foreach (var graph in graphics)
                    {
                        // .Value assumes every entry is non-null. deserializeTheadSafeGraphics
                        // only adds constructed values.
                        var g = graph.Value;
                        // ToGraphic runs here, on the continuation's context. Graphic creation is
                        // deferred out of the background task into this step.
                        featureset.Features.Add(g.ToGraphic());
                    }
                }
                callback(featureset, exceeded, null);
            }
            else
            {
                // This is a "null" feature set but supersuccessful
                callback(null, false, null);
            }
        }

        internal static void FromJsonAsync(string json, Action<FeatureSet, bool, Exception> callback)
        {
            var jsonTask = Task.Factory.StartNew(() =>
            {
                if (json == null)
                {
                    throw new ArgumentNullException("json", Resources.Generic_RequiredParameterIsNullOrEmpty);
                }
                try
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    IDictionary<string, object> dictionary = serializer.DeserializeObject(json) as IDictionary<string, object>;
                    return ReadFromDictionary(dictionary);
                }
                catch (Exception ex)
                {
                    throw new ArgumentException(Resources.JSON_InvalidOrNotSupportedJson, ex);
                }
            }, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default);

            // Note: Using GetAwaiter doesn't work on WP but jsonTask.ContinueWith works
            jsonTask.ContinueWith(result =>
            {
                AddThreadSafeFeatureSet(callback, result);
            }, SynchronizationContext.Current != null ? TaskScheduler.FromCurrentSynchronizationContext() : TaskScheduler.Current);
        }

        private static object[] ReadFromDictionary(IDictionary<string, object> dictionary)
        {
            var fields = deserializeFields(dictionary);

            var exceeded = false;
            var featureSet = deserializeFeatureSet(dictionary, fields, out exceeded);

            // The geometry type counts as known only when the source names one. Otherwise it stays
            // null so the graphics pass can infer it.
            var geoType = dictionary.ContainsKey("geometryType") && dictionary["geometryType"] != null
                ? (GeometryType?)featureSet.GeometryType
                : null;

            // geoType is passed by ref. On return it holds the type taken from the first feature
            // that has geometry, if the source named none.
            var graphics = deserializeTheadSafeGraphics(dictionary, featureSet.SpatialReference, fields, ref geoType);

            // An explicit geometryType from the source always wins over the inferred one.
            if (!dictionary.ContainsKey("geometryType") || dictionary["geometryType"] == null)
            {
                if (geoType.HasValue)
                {
                    featureSet.GeometryType = geoType.Value;
                }
            }

            // Same element order that AddThreadSafeFeatureSet reads back.
            return new object[] { featureSet, graphics, exceeded };
        }

        /// <summary>
        /// Deserializes a JSON string into a FeatureSet instance
        /// </summary>
        /// <param name="json">String representing a FeatureSet in JSON</param>
        /// <returns>Pipe containing a QueryResult and an exceededTransferLimit (for query operation, otherwise null) or an Exception</returns>
        internal static Task<QueryResult> FromJsonAsync(string json, CancellationToken cancellationToken)
        {
            // This is the task that will be completed based on the async outcome
            TaskCompletionSource<QueryResult> tcs = new TaskCompletionSource<QueryResult>();

            FromJsonAsync(json, (featureSet, exceededTransferLimit, ex) =>
            {
                // Cancellation is checked only after parsing has finished. A cancelled request
                // still does the full parse and then throws the result away.
                if (cancellationToken.IsCancellationRequested)
                {
                    tcs.TrySetCanceled();
                    return;
                }

                if (ex != null)
                {
                    tcs.TrySetException(ex);
                    return;
                }

                // featureSet may be null here when the source parsed to nothing.
                tcs.TrySetResult(new QueryResult(featureSet, exceededTransferLimit));
            });

            return tcs.Task;
        }

        internal static Task<QueryResult> FromAmfAsync(Stream amf, CancellationToken cancellationToken)
        {
            // This is the task that will be completed based on the async outcome
            TaskCompletionSource<QueryResult> tcs = new TaskCompletionSource<QueryResult>();

            FromAmfAsync(amf, (featureSet, exceededTransferLimit, ex) =>
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    tcs.TrySetCanceled();
                    return;
                }

                if (ex != null)
                {
                    tcs.TrySetException(ex);
                    return;
                }

                tcs.TrySetResult(new QueryResult(featureSet, exceededTransferLimit));
            });

            return tcs.Task;
        }


        /// <summary>
        /// Create a feature set from a JSON string.
        /// </summary>
        /// <param name="json">The JSON string in proper ArcGIS format</param>
        /// <returns>A new FeatureSet.</returns>
        public static FeatureSet FromJson(string json)
        {
            if (json == null)
            {
                throw new ArgumentNullException("json", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }

            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                IDictionary<string, object> dictionary = serializer.DeserializeObject(json) as IDictionary<string, object>;

                // A non-object JSON root makes the cast yield null. FromDictionary then fails on
                // it, and that failure is reported as the ArgumentException below.
                return FromDictionary(dictionary);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(Resources.JSON_InvalidOrNotSupportedJson, ex);
            }
        }

        /// <summary>
        /// Represents the FeatureSet amf3 object
        /// </summary>
        /// <param name="amf">Stream containing an amf3 encoded FeatureSet</param>
        /// <returns>A new FeatureSet.</returns>
        internal static FeatureSet FromAmf(Stream amf)
        {
            if (amf == null)
            {
                throw new ArgumentNullException("amf", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }

            try
            {
                AmfReader amfReader = new AmfReader(amf);
                IDictionary<string, object> tree = amfReader.Parse();
                return FromDictionary(tree);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(Resources.AMF_InvalidOrNotSupportedAmf, ex);
            }
        }
        #endregion

        /// <summary>
        /// Create a JSON string from the FeatureSet.
        /// </summary>
        /// <param name="includeSymbol">if set to <c>true</c> [include symbol].</param>
        /// <returns>A JSON string in proper ArcGIS format.</returns>
        public string ToJson(bool includeSymbol = false)
        {
            // The public overload always includes geometry and never normalizes.
            return ToJson(true, false, includeSymbol);
        }

        /// <summary>
        /// As a side effect this adopts the first non-null geometry's spatial reference when
        /// SpatialReference is null. It throws when references differ or when geometry types are
        /// unrelated. Types count as related when one is the same as, or derives from, the other.
        /// </summary>
        private void ValidateGeometryAndSpatialReference(IEnumerable<Graphic> graphics)
        {
            Type geoType = null;
            foreach (var gf in graphics)
            {
                // Continue if graphic is null
                if (gf == null)
                    continue;

                var g = gf.Geometry;
                if (g != null)
                { 
                    if (SpatialReference == null)
                        SpatialReference = g.SpatialReference;
                    else
                        if (g.SpatialReference != null)
                        {
                            if (!SpatialReference.AreEqual(SpatialReference, g.SpatialReference, true))
                                throw new ArgumentException(Resources.Generic_MixSpatialReferenceNotSupported, "Graphics");
                        }
                    if (geoType == null)
                        geoType = g.GetType();
                    else if (geoType != g.GetType() && !geoType.IsSubclassOf(g.GetType()) && !g.GetType().IsSubclassOf(geoType))
                        throw new ArgumentException(Resources.Generic_MixGeometryTypeNotSupported, "Graphics");
                }
            }
        }

        /// <summary>
        /// Create a JSON string from the FeatureSet.
        /// </summary>
        /// <returns>A JSON string in proper ArcGIS format.</returns>
        internal string ToJson(bool includeGeometryInJson, bool normalize, bool includeSymbol = false)
        {
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            Geometry.Geometry primaryGeom = null;
            bool anyHasZerror = false;
            bool anyHasMerror = false;

            using (ArcGISJsonWriter writer = new ArcGISJsonWriter(sw))
            {
                writer.StartObject();

                var graphics = Features;
                if (includeGeometryInJson
                    && graphics != null
                    && graphics.Count > 0)
                {
                    // Runs before anything that depends on SpatialReference. It may fill
                    // SpatialReference in before that property is written below.
                    ValidateGeometryAndSpatialReference(graphics);

                    // geometryType comes from the first graphic that has geometry. Graphics
                    // without geometry are skipped, and a set with none omits the property.
                    primaryGeom = graphics
                        .Where(a => a != null && a.Geometry != null)
                        .Select(a => a.Geometry)
                        .FirstOrDefault();

                    if (primaryGeom != null)
                    {
                        // Normalization here affects only the geometry used to pick geometryType.
                        // Features are normalized separately when written.
                        primaryGeom = normalize
                            ? Geometry.Geometry.NormalizeCentralMeridian(primaryGeom)
                            : primaryGeom;

                        writer.WriteProperty("geometryType", ArcGISJsonWriter.ToEsriGeometryType(primaryGeom));
                    }

                    writer.WriteSpatialReferenceProperty("spatialReference", this.SpatialReference);
                    foreach (var graphic in graphics)
                    {
                        if (graphic == null)
                            continue;
                        #region check for points, envelopes and multipoints that have a Z or M value attached
                        // Scans for any Z or M value so the flags below describe the whole set.
                        // One feature with Z is enough to set hasZ for every feature.
                        if (graphic.Geometry is MapPoint)
                        {
                            if (!anyHasZerror && !double.IsNaN((graphic.Geometry as MapPoint).Z))
                                anyHasZerror = true;

                            if (!anyHasMerror && !double.IsNaN((graphic.Geometry as MapPoint).M))
                                anyHasMerror = true;
                        }
                        else if (graphic.Geometry is Envelope)
                        {
                            // An envelope counts as having Z only when both ZMin and ZMax are
                            // numbers. The same rule applies to M below.
                            if (!anyHasZerror
                                && !double.IsNaN((graphic.Geometry as Envelope).ZMin)
                                && !double.IsNaN((graphic.Geometry as Envelope).ZMax))
                                anyHasZerror = true;

                            if (!anyHasMerror
                                && !double.IsNaN((graphic.Geometry as Envelope).MMin)
                                && !double.IsNaN((graphic.Geometry as Envelope).MMax))
                                anyHasMerror = true;
                        }
                        else if (graphic.Geometry is Polyline
                            || graphic.Geometry is Polygon
                            || graphic.Geometry is MultiPoint)
                        {
                            // polylines have HasZ also
                            bool hasZ = graphic.Geometry is Polyline
                                ? (graphic.Geometry as Polyline).HasZ
                                : graphic.Geometry is Polygon
                                ? (graphic.Geometry as Polygon).HasZ
                                : (graphic.Geometry as MultiPoint).HasZ;

                            bool hasM = graphic.Geometry is Polyline
                                ? (graphic.Geometry as Polyline).HasM
                                : graphic.Geometry is Polygon
                                ? (graphic.Geometry as Polygon).HasM
                                : (graphic.Geometry as MultiPoint).HasM;


                            if(!anyHasZerror && hasZ)
                                anyHasZerror = true;


                            if(!anyHasMerror && hasM)
                                anyHasMerror = true;
                        }

                        // If both are true, don't keep looking
                        if(anyHasZerror && anyHasMerror)
                            break;
                        #endregion
                    }
                    // hasZ and hasM are written only when geometry is included and there is at
                    // least one feature.
                    writer.WriteProperty("hasZ", anyHasZerror);
                    writer.WriteProperty("hasM", anyHasMerror);
                }

                if (!String.IsNullOrEmpty(ObjectIdFieldName))
                {
                    writer.WriteProperty("objectIdFieldName", ObjectIdFieldName);
                }

                if (!String.IsNullOrEmpty(GlobalIdFieldName))
                {
                    writer.WriteProperty("globalIdFieldName", GlobalIdFieldName);
                }

                // The field names are handed to the feature writer together with the Z and M
                // flags. They stay null when no fields are defined.
                var fieldNames = Fields != null
                    ? (Fields.Select(a => a.Name).ToList())
                    : null;
                if (Fields != null)
                {
                    writer.StartProperty("fields");
                    writer.WriteJsonArrayValue(Fields.Select((Field f) =>
                    {
                        return f.ToJson();
                    }));
                }

                if (graphics != null)
                {
                    var features = ArcGISJsonWriter.GraphicsToFeatureServiceJson(graphics, normalize, false, includeSymbol, anyHasZerror, anyHasMerror, fieldNames);
                    // An empty feature array is left out entirely rather than written as
                    // "features":[].
                    if (features != "[]")
                    {
                        writer.StartProperty("features");
                        writer.WriteJsonValue(features);
                    }
                }

                writer.EndObject();
            }

            return sb.ToString();
        }

        internal static FeatureSet FromDictionary(IDictionary<string, object> dictionary)
        {
            var fields = deserializeFields(dictionary);

            bool exceeded = false;
            var featureSet = deserializeFeatureSet(dictionary, fields, out exceeded);

            GeometryType? geoType = dictionary.ContainsKey("geometryType") && dictionary["geometryType"] != null
                ? (GeometryType?)featureSet.GeometryType
                : null;

            // Features becomes null when the source has no "features" key. That replaces the empty
            // list the parameterless constructor created.
            featureSet.Features = deserializeGraphics(dictionary, featureSet.SpatialReference, geoType, fields);
            if (featureSet.Features != null)
            {
                if (!dictionary.ContainsKey("geometryType") || dictionary["geometryType"] == null)
                {
                    // The geometry type is inferred from the first feature that has geometry, and
                    // only when the source gave none.
                    var gf = featureSet.Features.FirstOrDefault(g => g.Geometry != null);
                    if (gf != null)
                        featureSet.GeometryType = ArcGISJsonWriter.ToGeometryType(gf.Geometry);
                }
            }
            return featureSet;
        }

        private static IList<Graphic> deserializeGraphics(IDictionary<string, object> dictionary, SpatialReference sr, GeometryType? geoType, IList<Field> fields)
        {
            IList<Graphic> graphics = null;
            if (dictionary.ContainsKey("features"))
            {
                var features = dictionary["features"] as System.Collections.IEnumerable;
                // A "features" value that is not a collection yields an empty list. A missing key
                // yields null.
                if (features == null)
                    return new List<Graphic>();

                Graphic graph = null;
                if (graphics == null)
                    graphics = new List<Graphic>();
                // Each element is cast to a dictionary, so a non-object entry throws here.
                foreach (IDictionary<string, object> d in features)
                {
                    graph = ArcGISJsonReader.JsonToGraphic(d, geoType, null);
                    if (graph != null)
                    {
                        // Geometry without its own spatial reference inherits the set-level one.
                        // An existing reference is left untouched.
                        if (sr != null && graph.Geometry != null && graph.Geometry.SpatialReference == null)
                            graph.Geometry.SpatialReference = sr;
                        #region Attributes
                        // Attribute values are coerced to the types declared in fields.
                        JavaScriptObjectDeserializer.CorrectDataTypes(graph.Attributes, fields);
                        #endregion
                        graphics.Add(graph);
                    }
                }
            }
            return graphics;
        }


        private static FeatureSet deserializeFeatureSet(IDictionary<string, object> dictionary, IList<Field> fields, out bool exceededTransferLimit)
        {
            exceededTransferLimit = false;
            var f = new FeatureSet { Fields = fields == null ? null : fields.ToList() };
            // The flag is read before the objectIds check, so it is reported even for ID-only
            // results.
            if (dictionary.ContainsKey("exceededTransferLimit"))
            {
                exceededTransferLimit = Convert.ToBoolean(dictionary["exceededTransferLimit"]);
            }

            // if based solely on objectide, then no geometry or attribute data is contained within the feature set, just object ids
            if (dictionary.ContainsKey("objectIds"))
            {
                // ID-only results return a separate instance. Fields, aliases, display field and
                // geometry type parsed into f are dropped, and a missing objectIdFieldName key
                // throws KeyNotFoundException.
                return new FeatureSet((IEnumerable<object>)dictionary["objectIds"], dictionary["objectIdFieldName"] as string);
            }

            if (dictionary.ContainsKey("displayFieldName"))
            {
                f.DisplayFieldName = dictionary["displayFieldName"] as string;
            }

            if (dictionary.ContainsKey("geometryType") && dictionary["geometryType"] != null)
            {
                // f's GeometryType keeps its default value when the source has no geometryType.
                // Callers therefore track whether it was given separately.
                f.GeometryType = ArcGISJsonReader.ToGeometryType(dictionary["geometryType"] as string);
            }

            if (dictionary.ContainsKey("spatialReference"))
            {
                f.SpatialReference = ArcGISJsonReader.GetJsonSpatialReference(dictionary["spatialReference"] as IDictionary<string, object>);
            }

            if (fields != null)
            {
                // When fields are present, aliases come from them and any fieldAliases object is
                // ignored. An empty alias falls back to the field name, and a repeated name keeps
                // the last alias.
                f.FieldAliases = new Dictionary<string, string>();
                foreach (var field in fields)
                {
                    f.FieldAliases[field.Name] = string.IsNullOrEmpty(field.Alias) ? field.Name : field.Alias;
                }
            }
            else if (dictionary.ContainsKey("fieldAliases"))
            {
                var dic = (dictionary["fieldAliases"] as IDictionary<string, object>);
                foreach (var fieldName in dic.Keys)
                {
                    // Aliases from the fieldAliases object are stored as given, with no fallback
                    // to the field name.
                    if (f.FieldAliases == null)
                        f.FieldAliases = new Dictionary<string, string>();
                    f.FieldAliases.Add(fieldName, dic[fieldName] as string);
                }
            }

            if (dictionary.ContainsKey("objectIdFieldName"))
            {
                f.ObjectIdFieldName = dictionary["objectIdFieldName"] as string;
            }
            if (dictionary.ContainsKey("globalIdFieldName"))
            {
                f.GlobalIdFieldName = dictionary["globalIdFieldName"] as string;
            }

            // With no objectIdFieldName given, the first OID-typed field supplies it.
            // deserializeFields put OID fields first, so this is the earliest one found.
            if (fields != null && String.IsNullOrEmpty(f.ObjectIdFieldName))
            {
                // Some  FeatureSets will not have the ObjectIdFieldName set, but still might have an OID field
                // so be helpul
                foreach (Field fd in fields)
                {
                    if (fd.Type == Field.FieldType.OID)
                    {
                        f.ObjectIdFieldName = fd.Name;
                        break;
                    }
                }
            }
            return f;
        }

        private static List<Field> deserializeFields(IDictionary<string, object> dictionary)
        {
            List<Field> fields = null;
            if (dictionary.ContainsKey("fields"))
            {
                var jsonFields = dictionary["fields"] as System.Collections.IEnumerable;
                if (jsonFields != null)
                {
                    fields = new List<Field>();
                    Field field = null;
                    foreach (IDictionary<string, object> obj in jsonFields)
                    {
                        field = Field.FromDictionary(obj);
                        if (field != null)
                        {
                            // OID fields are moved to the front of the list. With several OID
                            // fields, each new one is inserted at index 0, so they end up in
                            // reverse source order.
                            if (field.Type == Field.FieldType.OID)
                                fields.Insert(0, field);
                            else
                                fields.Add(field);
                        }
                    }
                }
            }
            return fields;
        }

        private static IList<ArcGISJsonReader.GraphicThreadSafe?> deserializeTheadSafeGraphics(IDictionary<string, object> dictionary, SpatialReference sr, IList<Field> fields, ref GeometryType? geoType)
        {
            IList<ArcGISJsonReader.GraphicThreadSafe?> graphics = null;

            if (dictionary.ContainsKey("features"))
            {
                var features = dictionary["features"] as System.Collections.IEnumerable;
                if (features != null)
                {
                    ArcGISJsonReader.GraphicThreadSafe? graph = null;
                    if (graphics == null)
                        graphics = new List<ArcGISJsonReader.GraphicThreadSafe?>();
                    foreach (IDictionary<string, object> d in features)
                    {
                        // Only attributes and geometry are read here. The Graphic itself is built
                        // later, in AddThreadSafeFeatureSet.
                        graph = new ArcGISJsonReader.GraphicThreadSafe()
                        {
                            Attributes = ArcGISJsonReader.deserializeAttributes(d),
                            Geometry = ArcGISJsonReader.deserializeGeometry(d, geoType, null)
                        };
                        // The type inferred from the first geometry is then used to parse every
                        // later feature.
                        if (!geoType.HasValue && graph.Value.Geometry != null)
                            geoType = ArcGISJsonWriter.ToGeometryType(graph.Value.Geometry);
                        if (graph != null)
                        {
                            if (sr != null && graph.Value.Geometry != null && graph.Value.Geometry.SpatialReference == null)
                                graph.Value.Geometry.SpatialReference = sr;
                            #region Attributes
                            JavaScriptObjectDeserializer.CorrectDataTypes(graph.Value.Attributes, fields);
                            #endregion
                            graphics.Add(graph);
                        }
                    }
                }
            }
            return graphics;
        }

        #region IEnumerable<Graphic> Members

        /// <summary>
        /// Returns an enumerator that iterates through the feature set, includes both the Features (if any) and Object IDs (if any).
        /// </summary>
        /// <returns>An enumerator that can be used to iterate through the collection.</returns>
        public IEnumerator<Graphic> GetEnumerator()
        {
            // Null for ID-only sets and when the source had no "features" key.
            if (Features == null)
                yield break;
            foreach (Graphic g in Features)
            {
                yield return g;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        #endregion

        /// <summary>
        /// Obsolete - must apply esriFieldTypeOID type in "fields" for featureset to determine OID field. Returns the name of the Object ID field from the ObjectIdFieldName from the output featureset, if it exists.
        /// </summary>
        /// <value>The name of the object id field.</value>
        public string ObjectIdFieldName { get; set; }
        /// <summary>
        /// Returns the name of the GlobalField from the GlobalIdFieldName from the output featureset, if it exists.
        /// </summary>
        /// <value>The name of the object id field.</value>
        public string GlobalIdFieldName { get; set; }
        /// <summary>
        /// If a query returns a feature set which is also an object ID set, then no features actually have been returned by the server; only an array featureID is returned.
        /// </summary>
        /// <value>The ids.</value>
        /// <remarks>
        /// If the query returned just the Object IDs of the features, then this property returns the Object IDs.
        /// Otherwise, if the query returned features, the Object IDs of those features are returned via the
        /// property
        /// </remarks>
        public IEnumerable<object> ObjectIDs
        {
            // Features take priority. When both Features and ObjectIdFieldName are set, the stored
            // objectIDs are never returned, even if no feature carries that attribute.
            get
            {
                // If there are features, convert them back into Object IDs
                if (Features != null && !string.IsNullOrEmpty(ObjectIdFieldName))
                {
                    foreach (var feature in Features)
                    {
                        // Features without the ID attribute are skipped, so the count can be lower
                        // than Features.Count.
                        if (feature.Attributes.ContainsKey(ObjectIdFieldName))
                            yield return feature.Attributes[ObjectIdFieldName];
                    }
                }
                else if (objectIDs != null)
                {
                    foreach (var oid in objectIDs)
                    {
                        yield return oid;
                    }
                }
            }
        }
    }
}
