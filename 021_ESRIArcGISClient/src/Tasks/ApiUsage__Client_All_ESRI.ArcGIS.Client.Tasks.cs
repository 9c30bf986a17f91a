/*
 * Builds the request parameters for identify calls against map services and image services, sends
 * them to the service's "/identify" endpoint, and turns the response text into result objects.
 * Each task follows the same path: validation first, then GetParameters flattens the parameter
 * object into string key/value pairs, then the request is made and the response string is parsed.
 * Execute does this synchronously; ExecuteTaskAsync returns a Task; ExecuteAsync wraps
 * ExecuteTaskAsync, stores the outcome in LastResult and raises ExecuteCompleted with the caller's
 * token. The remaining types are result and parameter holders for identify and locator operations,
 * some with small JSON readers or argument checks.
 */
namespace ESRI.ArcGIS.Client.Tasks {
    /// <summary>
    /// Runs an identify against a map service and keeps the most recent result list in LastResult
    /// so bindings can observe it.
    /// </summary>
    public sealed class IdentifyTask : TaskBase {
        private System.Collections.Generic.List<IdentifyResult> lastResult;
        public System.Collections.Generic.List<IdentifyResult> LastResult {
            get { return lastResult; }
            // The setter is private so only the execute paths change it, and each assignment
            // raises a change notification even when the same list is assigned again.
            private set {
                lastResult = value;
                OnPropertyChanged("LastResult");
            }
        }
        public IdentifyTask() {
        }
        public IdentifyTask(string Url) : base(Url) {
        }
        /// <summary>
        /// Synchronous path: throws before any request if the parameters are incomplete, then
        /// parses the raw response with the single-argument fromIdentifyResults overload, which
        /// does not report the transfer-limit flag.
        /// </summary>
        public System.Collections.Generic.List<IdentifyResult> Execute(IdentifyParameters identifyParameters) {
            ValidateParameters(identifyParameters);
            LastResult = IdentifyResult.fromIdentifyResults(Request(Url + "/identify", GetParameters(identifyParameters), false));
            return LastResult;
        }
        /// <summary>
        /// Event-based wrapper over ExecuteTaskAsync; results are delivered through
        /// ExecuteCompleted rather than a return value, and userToken is passed back unchanged in
        /// the event args.
        /// </summary>
        public void ExecuteAsync(IdentifyParameters identifyParameters, object userToken=null) {
            System.Action<System.Threading.Tasks.Task<IdentifyTaskResult>> onCompleted = task => {
                // A faulted task clears LastResult and returns without raising ExecuteCompleted,
                // so subscribers are not notified of failures through this event.
                if (task.IsFaulted) {
                    LastResult = null;
                    return;
                }
                // A null result leaves LastResult unchanged and raises no event; otherwise the
                // list and the transfer-limit flag are passed on together.
                if (task.Result != null) {
                    LastResult = task.Result.IdentifyResults;
                    OnExecuteCompleted(new IdentifyEventArgs(LastResult, task.Result.ExceededTransferLimit, userToken));
                }
            };
            this.HandeEventBasedTask<IdentifyTaskResult>(
                new System.Func<System.Threading.CancellationToken, System.Threading.Tasks.Task<IdentifyTaskResult>>(ct => ExecuteTaskAsync(identifyParameters, ct)),
                null, onCompleted, userToken);
        }
        public System.Threading.Tasks.Task<IdentifyTaskResult> ExecuteTaskAsync(IdentifyParameters identifyParameters) {
            return ExecuteTaskAsync(identifyParameters, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Must be called on the dispatcher thread; validation runs synchronously, so bad
        /// parameters throw here rather than through a faulted task.
        /// </summary>
        public System.Threading.Tasks.Task<IdentifyTaskResult> ExecuteTaskAsync(IdentifyParameters identifyParameters, System.Threading.CancellationToken cancellationToken) {
            TaskBase.VerifyOnDispatcherThread();
            ValidateParameters(identifyParameters);
            // TaskScheduler.FromCurrentSynchronizationContext throws when no context is set, so a
            // plain SynchronizationContext is installed on this thread first so that the scheduler
            // argument below can be created.
            if (System.Threading.SynchronizationContext.Current == null) {
                System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Threading.SynchronizationContext());
            }
            return this.HandleTaskAsync<IdentifyTaskResult>(Url + "/identify", GetParameters(identifyParameters), cancellationToken,
                new System.Func<string, IdentifyTaskResult>(stringResult => {
                    bool exceededTransferLimit = false;
                    System.Collections.Generic.List<IdentifyResult> results = IdentifyResult.fromIdentifyResults(stringResult, out exceededTransferLimit);
                    return new IdentifyTaskResult(results, exceededTransferLimit);
                }),
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext(), false);
        }
        /// <summary>
        /// The null check has to come before the MapExtent check, which dereferences the
        /// parameters; a missing Url is checked last and reported as an invalid task state rather
        /// than a bad argument.
        /// </summary>
        private void ValidateParameters(IdentifyParameters identifyParameters) {
            if (identifyParameters == null) {
                throw new System.ArgumentNullException("identifyParameters", ESRI.ArcGIS.Client.Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            }
            if (identifyParameters.MapExtent == null) {
                throw new System.InvalidOperationException(ESRI.ArcGIS.Client.Properties.Resources.IdentifyTask_MapExtentNull);
            }
            if (string.IsNullOrEmpty(Url)) {
                throw new System.InvalidOperationException(ESRI.ArcGIS.Client.Properties.Resources.Generic_UrlNotSet);
            }
        }
        /// <summary>
        /// Flattens the parameters into the form fields the identify endpoint expects. Each key is
        /// added at most once on any path; Dictionary.Add would throw on a duplicate, so a new key
        /// must not repeat an existing one.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> GetParameters(IdentifyParameters identifyParameters) {
            System.Collections.Generic.Dictionary<string, string> parameters = new System.Collections.Generic.Dictionary<string, string>();
            if (identifyParameters.Geometry != null) {
                // The geometry is normalized across the central meridian only when AutoNormalize
                // is on and the geometry has a spatial reference; otherwise it is sent unchanged.
                ESRI.ArcGIS.Client.Geometry.Geometry geometry = AutoNormalize && identifyParameters.Geometry.SpatialReference != null
                    ? ESRI.ArcGIS.Client.Geometry.Geometry.NormalizeCentralMeridian(identifyParameters.Geometry)
                    : identifyParameters.Geometry;
                parameters.Add("geometryType", ESRI.ArcGIS.Client.Tasks.Utils.JSON.ArcGISJsonWriter.ToEsriGeometryType(geometry));
                parameters.Add("geometry", ESRI.ArcGIS.Client.Tasks.Utils.JSON.ArcGISJsonWriter.GeometryToJson(geometry));
            }
            parameters.Add("returnGeometry", identifyParameters.ReturnGeometry ? "true" : "false");
            if (identifyParameters.SpatialReference != null) {
                ESRI.ArcGIS.Client.Geometry.SpatialReference sr = identifyParameters.SpatialReference;
                // A plain positive WKID without a vertical WKID is sent as just the number, e.g.
                // WKID 4326 with VcsWKID 0 gives "4326"; if a vertical WKID is set (VcsWKID 1 or
                // more) or WKID is not positive, the full spatial reference JSON is sent instead.
                parameters.Add("sr", sr.WKID > 0 && sr.VcsWKID < 1 ? sr.WKID.ToString() : sr.ToJson());
            }
            // Width, height and DPI are joined by commas in that order, e.g. 800, 600 and 96 give
            // "800,600,96".
            parameters.Add("imageDisplay", string.Format("{0},{1},{2}", identifyParameters.Width, identifyParameters.Height, identifyParameters.DPI));
            System.Text.StringBuilder layers = new System.Text.StringBuilder();
            // The layers value is the LayerOption text, followed by a colon and comma-separated
            // ids when any ids exist. If the option formats as "visible" and the ids are 0, 3 and
            // 7, the value is "visible:0,3,7"; with no ids it is just "visible".
            layers.AppendFormat("{0}", identifyParameters.LayerOption);
            if (identifyParameters.LayerIds.Count > 0) {
                layers.AppendFormat(":{0}", identifyParameters.LayerIds[0]);
                for (int i = 1; i < identifyParameters.LayerIds.Count; i++) {
                    layers.AppendFormat(",{0}", identifyParameters.LayerIds[i]);
                }
            }
            parameters.Add("layers", layers.ToString());
            parameters.Add("tolerance", identifyParameters.Tolerance.ToString());
            parameters.Add("mapExtent", identifyParameters.MapExtent.ToString());
            if (identifyParameters.TimeExtent != null) {
                // Equal start and end times send a single instant in milliseconds since the epoch;
                // otherwise "start,end" in milliseconds is sent as a range.
                if (identifyParameters.TimeExtent.Start == identifyParameters.TimeExtent.End) {
                    parameters.Add("time", ESRI.ArcGIS.Client.Services.MapService.MillisecondsSinceEpoch(identifyParameters.TimeExtent.Start).ToString());
                } else {
                    parameters.Add("time", string.Format("{0},{1}",
                        ESRI.ArcGIS.Client.Services.MapService.MillisecondsSinceEpoch(identifyParameters.TimeExtent.Start),
                        ESRI.ArcGIS.Client.Services.MapService.MillisecondsSinceEpoch(identifyParameters.TimeExtent.End)));
                }
            }
            // Zero or negative offsets are omitted; invariant culture keeps a '.' decimal
            // separator whatever the current culture is.
            if (identifyParameters.MaxAllowableOffset > 0d) {
                parameters.Add("maxAllowableOffset", identifyParameters.MaxAllowableOffset.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            // When dynamic layers are present, layer definitions and time options are written
            // inside each dynamic layer entry, and the top-level layerDefs and layerTimeOptions
            // fields are not sent.
            if (identifyParameters.DynamicLayerInfos == null || identifyParameters.DynamicLayerInfos.Count == 0) {
                if (identifyParameters.LayerDefinitions != null) {
                    // Builds an object keyed by layer id with the definition text as a string
                    // value, e.g. layer 2 with "POP > 1000" gives {"2":"POP > 1000"}; an empty
                    // collection yields "{}".
                    string layerDefs = "{";
                    bool firstDefinition = true;
                    foreach (LayerDefinition definition in identifyParameters.LayerDefinitions) {
                        layerDefs += string.Format(firstDefinition ? "\"{0}\":\"{1}\"" : ",\"{0}\":\"{1}\"", definition.LayerID, definition.Definition);
                        firstDefinition = false;
                    }
                    layerDefs += "}";
                    parameters.Add("layerDefs", layerDefs);
                }
                if (identifyParameters.TimeOptions != null) {
                    bool firstOption = true;
                    ESRI.ArcGIS.Client.Tasks.Utils.JSON.JsonWriter writer = new ESRI.ArcGIS.Client.Tasks.Utils.JSON.JsonWriter(new System.IO.StringWriter(new System.Text.StringBuilder()));
                    writer.StartObject();
                    // Each option becomes a property named by its LayerId, with a comma written
                    // before every property after the first.
                    foreach (TimeOption option in identifyParameters.TimeOptions) {
                        // A missing LayerId throws partway through, so no layerTimeOptions field
                        // is added and the whole parameter build fails.
                        if (string.IsNullOrEmpty(option.LayerId)) {
                            throw new System.ArgumentNullException("LayerTimeOptions", ESRI.ArcGIS.Client.Properties.Resources.IdentifyTask_LayerTimeOptionsNull);
                        }
                        if (firstOption) {
                            writer.StartProperty(option.LayerId);
                            firstOption = false;
                        } else {
                            writer.StartAppendProperty(option.LayerId);
                        }
                        writer.StartObject();
                        writer.WriteProperty("useTime", option.UseTime);
                        writer.AppendProperty("timeDataCumulative", option.TimeDataCumulative, true);
                        // On this path the offset and its unit are written only when the offset is
                        // non-zero; the unit is prefixed with "esriTimeUnits", e.g. a unit that
                        // formats as "Days" becomes "esriTimeUnitsDays".
                        if (option.TimeOffset != 0d) {
                            writer.AppendProperty("timeOffset", option.TimeOffset, true);
                            writer.AppendProperty("timeOffsetUnits", string.Format("esriTimeUnits{0}", option.TimeOffsetUnit), true);
                        }
                        writer.EndObject();
                    }
                    writer.EndObject();
                    parameters.Add("layerTimeOptions", writer.ToString());
                }
            } else {
                // Writes a JSON array with one object per dynamic layer, holding its id, its
                // source JSON, and any matching definition and time options.
                ESRI.ArcGIS.Client.Tasks.Utils.JSON.JsonWriter writer = new ESRI.ArcGIS.Client.Tasks.Utils.JSON.JsonWriter(new System.IO.StringWriter(new System.Text.StringBuilder()));
                writer.StartArray();
                foreach (DynamicLayerInfo dynamicLayerInfo in identifyParameters.DynamicLayerInfos) {
                    DynamicLayerInfo layerInfo = dynamicLayerInfo;
                    writer.StartObject();
                    writer.WriteProperty("id", layerInfo.ID);
                    // A dynamic layer without a source throws after part of the array has been
                    // written, so nothing is added to the parameters.
                    if (layerInfo.Source == null) {
                        throw new System.ArgumentException(ESRI.ArcGIS.Client.Properties.Resources.IdentifyTask_LayerSourceNull, "IdentifyParameters.DynamicLayerInfos");
                    }
                    writer.StartAppendProperty("source");
                    writer.WriteJsonValue(layerInfo.Source.ToJson());
                    if (identifyParameters.LayerDefinitions != null) {
                        // Only the first definition whose LayerID equals this layer's ID is used;
                        // later duplicates are ignored.
                        LayerDefinition definition = System.Linq.Enumerable.FirstOrDefault(identifyParameters.LayerDefinitions, x => x.LayerID == layerInfo.ID);
                        if (definition != null) {
                            writer.AppendProperty("definitionExpression", definition.Definition, true);
                        }
                    }
                    if (identifyParameters.TimeOptions != null) {
                        // Time options are matched by comparing the option's string LayerId with
                        // the layer's ID converted to text, e.g. ID 4 matches LayerId "4".
                        TimeOption option = System.Linq.Enumerable.FirstOrDefault(identifyParameters.TimeOptions, x => x.LayerId == layerInfo.ID.ToString());
                        if (option != null) {
                            writer.StartAppendProperty("layerTimeOptions");
                            writer.StartObject();
                            writer.WriteProperty("useTime", option.UseTime);
                            writer.AppendProperty("timeDataCumulative", option.TimeDataCumulative, true);
                            // Unlike the non-dynamic path, the offset and its unit are written
                            // here even when the offset is zero.
                            writer.AppendProperty("timeOffset", option.TimeOffset, true);
                            writer.AppendProperty("timeOffsetUnits", string.Format("esriTimeUnits{0}", option.TimeOffsetUnit), true);
                            writer.EndObject();
                        }
                    }
                    writer.EndObject();
                }
                writer.EndArray();
                parameters.Add("dynamicLayers", writer.ToString());
            }
            // The returnZ and returnM flags are sent only when true; when false the fields are
            // left out.
            if (identifyParameters.ReturnZ) {
                parameters.Add("returnZ", "true");
            }
            if (identifyParameters.ReturnM) {
                parameters.Add("returnM", "true");
            }
            // The version name goes through the JSON string encoder before being sent; null or
            // empty names are not sent.
            if (!string.IsNullOrEmpty(identifyParameters.GdbVersion)) {
                parameters.Add("gdbVersion", ESRI.ArcGIS.Client.Tasks.Utils.JSON.JsonWriter.EncodeString(identifyParameters.GdbVersion));
            }
            return parameters;
        }
        public event System.EventHandler<IdentifyEventArgs> ExecuteCompleted;
        /// <summary>
        /// Copies the delegate to a local so that an unsubscribe between the null check and the
        /// call cannot leave a null delegate to invoke.
        /// </summary>
        private void OnExecuteCompleted(IdentifyEventArgs args) {
            System.EventHandler<IdentifyEventArgs> handler = ExecuteCompleted;
            if (handler != null) {
                handler(this, args);
            }
        }
    }
    /// <summary>
    /// Pairs the parsed identify results with the flag that reports whether the service hit its
    /// transfer limit; it is only created inside this assembly.
    /// </summary>
    public sealed class IdentifyTaskResult {
        public System.Collections.Generic.List<IdentifyResult> IdentifyResults { get; private set; }
        public bool ExceededTransferLimit { get; private set; }
        internal IdentifyTaskResult(System.Collections.Generic.List<IdentifyResult> results, bool exceededTransferLimit) {
            IdentifyResults = results;
            ExceededTransferLimit = exceededTransferLimit;
        }
    }
    public sealed class ImageServiceIdentifyEventArgs : TaskEventArgs {
        public ImageServiceIdentifyResult Results { get; private set; }
        internal ImageServiceIdentifyEventArgs(ImageServiceIdentifyResult results, object userToken) : base(userToken) {
            Results = results;
        }
    }
    /// <summary>
    /// Describes an identify request against an image service; pixel sizes start as NaN so that an
    /// unset size can be told apart from a set one.
    /// </summary>
    public class ImageServiceIdentifyParameters {
        public ImageServiceIdentifyParameters() {
            PixelX = PixelY = double.NaN;
        }
        public ESRI.ArcGIS.Client.Geometry.Geometry Geometry { get; set; }
        public double PixelX { get; set; }
        public double PixelY { get; set; }
        public MosaicRule MosaicRule { get; set; }
        public TimeExtent TimeExtent { get; set; }
        public bool ReturnGeometry { get; set; }
        public bool ReturnCatalogItems { get; set; }
        public RenderingRule RenderingRule { get; set; }
    }
    /// <summary>
    /// Holds one image-service identify response: the pixel value and name, location, properties,
    /// and optionally catalog items and their visibilities.
    /// </summary>
    public sealed class ImageServiceIdentifyResult {
        public int ObjectID { get; private set; }
        public string Name { get; private set; }
        public string Value { get; private set; }
        public ESRI.ArcGIS.Client.Geometry.MapPoint Location { get; private set; }
        public System.Collections.Generic.IDictionary<string, object> Properties { get; private set; }
        public FeatureSet CatalogItems { get; private set; }
        public double[] CatalogItemVisibilities { get; private set; }
        /// <summary>
        /// Parses the response text into an object, filling only the fields whose keys are present.
        /// Any exception during parsing, including a top level that is not a JSON object, returns
        /// null instead of throwing.
        /// </summary>
        public static ImageServiceIdentifyResult deserializedJson(string json) {
            try {
                ImageServiceIdentifyResult result = new ImageServiceIdentifyResult();
                ESRI.ArcGIS.Client.Utils.JavaScriptSerializer serializer = new ESRI.ArcGIS.Client.Utils.JavaScriptSerializer();
                System.Collections.Generic.IDictionary<string, object> values = serializer.DeserializeObject(json) as System.Collections.Generic.IDictionary<string, object>;
                if (values.ContainsKey("objectId")) {
                    // A direct unboxing cast, so the deserialized value must be boxed as an int;
                    // anything else throws and, through the catch, turns the whole result into
                    // null.
                    result.ObjectID = (int)values["objectId"];
                }
                if (values.ContainsKey("name") && values["name"] != null) {
                    result.Name = values["name"].ToString();
                }
                if (values.ContainsKey("value") && values["value"] != null) {
                    result.Value = values["value"].ToString();
                }
                if (values.ContainsKey("location")) {
                    // The location is read as a point with no spatial reference passed; a value
                    // that is not an object gives a null Location.
                    result.Location = ESRI.ArcGIS.Client.Tasks.Utils.JSON.ArcGISJsonReader.GetGeometry(values["location"] as System.Collections.Generic.IDictionary<string, object>, GeometryType.Point, null) as ESRI.ArcGIS.Client.Geometry.MapPoint;
                }
                if (values.ContainsKey("properties")) {
                    result.Properties = values["properties"] as System.Collections.Generic.IDictionary<string, object>;
                }
                // Catalog items and visibilities are read only when they have the expected JSON
                // shape, an object and a list; other shapes are skipped without error.
                if (values.ContainsKey("catalogItems") && values["catalogItems"] is System.Collections.Generic.IDictionary<string, object>) {
                    result.CatalogItems = FeatureSet.FromDictionary(values["catalogItems"] as System.Collections.Generic.IDictionary<string, object>);
                }
                if (values.ContainsKey("catalogItemVisibilities") && values["catalogItemVisibilities"] is System.Collections.IList) {
                    System.Collections.IList items = values["catalogItemVisibilities"] as System.Collections.IList;
                    double[] visibilities = new double[items.Count];
                    int index = 0;
                    foreach (object item in items) {
                        // Each entry is turned into text and parsed as a double; an entry that
                        // does not parse makes the whole method return null.
                        visibilities[index++] = double.Parse(item.ToString());
                    }
                    result.CatalogItemVisibilities = visibilities;
                }
                return result;
            } catch {
                return null;
            }
        }
    }
    /// <summary>
    /// Runs an identify against an image service; its structure matches the map-service identify
    /// task, but it uses its own parameter and result types.
    /// </summary>
    public class ImageServiceIdentifyTask : TaskBase {
        private ImageServiceIdentifyResult lastResult;
        public ImageServiceIdentifyTask() {
        }
        public ImageServiceIdentifyTask(string Url) : base(Url) {
        }
        public ImageServiceIdentifyResult LastResult {
            get { return lastResult; }
            private set {
                lastResult = value;
                OnPropertyChanged("LastResult");
            }
        }
        /// <summary>
        /// Synchronous path; a response that fails to parse yields a null LastResult rather than an
        /// exception.
        /// </summary>
        public ImageServiceIdentifyResult Execute(ImageServiceIdentifyParameters parameters) {
            ValidateParameters(parameters);
            LastResult = ImageServiceIdentifyResult.deserializedJson(Request(Url + "/identify", GetParameters(parameters), false));
            return LastResult;
        }
        public void ExecuteAsync(ImageServiceIdentifyParameters parameters, object userToken=null) {
            System.Action<System.Threading.Tasks.Task<ImageServiceIdentifyTaskResult>> onCompleted = task => {
                // A faulted task clears LastResult and raises no event.
                if (task.IsFaulted) {
                    LastResult = null;
                    return;
                }
                // A null wrapper raises nothing. A non-null wrapper may still hold a null Results
                // value when parsing failed, and the event is raised with it.
                if (task.Result != null) {
                    LastResult = task.Result.Results;
                    OnExecuteCompleted(new ImageServiceIdentifyEventArgs(LastResult, userToken));
                }
            };
            this.HandeEventBasedTask<ImageServiceIdentifyTaskResult>(
                new System.Func<System.Threading.CancellationToken, System.Threading.Tasks.Task<ImageServiceIdentifyTaskResult>>(ct => ExecuteTaskAsync(parameters, ct)),
                null, onCompleted, userToken);
        }
        public System.Threading.Tasks.Task<ImageServiceIdentifyTaskResult> ExecuteTaskAsync(ImageServiceIdentifyParameters parameters) {
            return ExecuteTaskAsync(parameters, System.Threading.CancellationToken.None);
        }
        public System.Threading.Tasks.Task<ImageServiceIdentifyTaskResult> ExecuteTaskAsync(ImageServiceIdentifyParameters parameters, System.Threading.CancellationToken cancellationToken) {
            TaskBase.VerifyOnDispatcherThread();
            ValidateParameters(parameters);
            // A default context is installed when none exists so that
            // FromCurrentSynchronizationContext below does not throw.
            if (System.Threading.SynchronizationContext.Current == null) {
                System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Threading.SynchronizationContext());
            }
            return this.HandleTaskAsync<ImageServiceIdentifyTaskResult>(Url + "/identify", GetParameters(parameters), cancellationToken,
                new System.Func<string, ImageServiceIdentifyTaskResult>(stringResult => new ImageServiceIdentifyTaskResult(ImageServiceIdentifyResult.deserializedJson(stringResult))),
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext(), false);
        }
        /// <summary>
        /// Only the parameters and Url are required here; unlike the map-service identify, there is
        /// no map extent check.
        /// </summary>
        private void ValidateParameters(ImageServiceIdentifyParameters parameters) {
            if (parameters == null) {
                throw new System.ArgumentNullException("parameters", ESRI.ArcGIS.Client.Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            }
            if (string.IsNullOrEmpty(Url)) {
                throw new System.InvalidOperationException(ESRI.ArcGIS.Client.Properties.Resources.Generic_UrlNotSet);
            }
        }
        private System.Collections.Generic.Dictionary<string, string> GetParameters(ImageServiceIdentifyParameters identify) {
            System.Collections.Generic.Dictionary<string, string> parameters = new System.Collections.Generic.Dictionary<string, string>();
            if (identify.Geometry != null) {
                ESRI.ArcGIS.Client.Geometry.Geometry geometry = AutoNormalize && identify.Geometry.SpatialReference != null
                    ? ESRI.ArcGIS.Client.Geometry.Geometry.NormalizeCentralMeridian(identify.Geometry)
                    : identify.Geometry;
                parameters.Add("geometryType", ESRI.ArcGIS.Client.Tasks.Utils.JSON.ArcGISJsonWriter.ToEsriGeometryType(geometry));
                parameters.Add("geometry", ESRI.ArcGIS.Client.Tasks.Utils.JSON.ArcGISJsonWriter.GeometryToJson(geometry));
            }
            // pixelSize is sent only when both sizes are set and positive. The constructor's NaN
            // default means an untouched instance omits it; e.g. 30 and 30 give "30,30" in
            // invariant format.
            if (!double.IsNaN(identify.PixelX) && !double.IsNaN(identify.PixelY) && identify.PixelX > 0d && identify.PixelY > 0d) {
                parameters.Add("pixelSize", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", identify.PixelX, identify.PixelY));
            }
            if (identify.MosaicRule != null) {
                // The mosaic rule is serialized with the data-contract JSON serializer into
                // memory, and the stream is rewound to the start so the reader sees the full text.
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                    System.Runtime.Serialization.Json.DataContractJsonSerializer serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(MosaicRule));
                    serializer.WriteObject(stream, identify.MosaicRule);
                    stream.Position = 0L;
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(stream)) {
                        parameters.Add("mosaicRule", reader.ReadToEnd());
                    }
                }
            }
            if (identify.TimeExtent != null) {
                // A zero-length time extent sends one instant; otherwise a "start,end" range in
                // milliseconds since the epoch.
                if (identify.TimeExtent.Start == identify.TimeExtent.End) {
                    parameters.Add("time", ESRI.ArcGIS.Client.Services.MapService.MillisecondsSinceEpoch(identify.TimeExtent.Start).ToString());
                } else {
                    parameters.Add("time", string.Format("{0},{1}",
                        ESRI.ArcGIS.Client.Services.MapService.MillisecondsSinceEpoch(identify.TimeExtent.Start),
                        ESRI.ArcGIS.Client.Services.MapService.MillisecondsSinceEpoch(identify.TimeExtent.End)));
                }
            }
            // Booleans are lower-cased to "true" or "false"; both flags are always sent, even when
            // false.
            parameters.Add("returnGeometry", identify.ReturnGeometry.ToString().ToLower());
            parameters.Add("returnCatalogItems", identify.ReturnCatalogItems.ToString().ToLower());
            if (identify.RenderingRule != null) {
                parameters.Add("renderingRule", identify.RenderingRule.ToJson());
            }
            return parameters;
        }
        public event System.EventHandler<ImageServiceIdentifyEventArgs> ExecuteCompleted;
        private void OnExecuteCompleted(ImageServiceIdentifyEventArgs args) {
            System.EventHandler<ImageServiceIdentifyEventArgs> handler = ExecuteCompleted;
            if (handler != null) {
                handler(this, args);
            }
        }
    }
    /// <summary>
    /// Wraps the parsed image-service result for the task-based API; Results is null when the
    /// response did not parse.
    /// </summary>
    public sealed class ImageServiceIdentifyTaskResult {
        public ImageServiceIdentifyResult Results { get; private set; }
        internal ImageServiceIdentifyTaskResult(ImageServiceIdentifyResult results) {
            Results = results;
        }
    }
    /// <summary>
    /// A null attributes argument is replaced with an empty dictionary, so Attributes is never null
    /// after construction.
    /// </summary>
    public class Address {
        public Address(ESRI.ArcGIS.Client.Geometry.MapPoint location, System.Collections.Generic.Dictionary<string, object> attributes) {
            Location = location;
            Attributes = attributes ?? new System.Collections.Generic.Dictionary<string, object>();
        }
        public System.Collections.Generic.Dictionary<string, object> Attributes { get; private set; }
        public ESRI.ArcGIS.Client.Geometry.MapPoint Location { get; private set; }
    }
    public sealed class Location {
        public ESRI.ArcGIS.Client.Geometry.Envelope Extent { get; internal set; }
        public Graphic Graphic { get; internal set; }
        public string Name { get; internal set; }
        /// <summary>
        /// Returns null for a null dictionary; otherwise sets only the members whose keys are
        /// present, and passes the given spatial reference on to the extent and feature readers.
        /// </summary>
        internal static Location FromJson(System.Collections.Generic.IDictionary<string, object> jsonDictionary, ESRI.ArcGIS.Client.Geometry.SpatialReference sr = null) {
            if (jsonDictionary == null) {
                return null;
            }
            Location location = new Location();
            if (jsonDictionary.ContainsKey("name")) {
                // Converts with invariant culture, so non-string names such as numbers are turned
                // into text in a fixed format.
                location.Name = System.Convert.ToString(jsonDictionary["name"], System.Globalization.CultureInfo.InvariantCulture);
            }
            if (jsonDictionary.ContainsKey("extent")) {
                location.Extent = ESRI.ArcGIS.Client.Tasks.Utils.JSON.ArcGISJsonReader.GetGeometry(jsonDictionary["extent"] as System.Collections.Generic.IDictionary<string, object>, GeometryType.Envelope, sr) as ESRI.ArcGIS.Client.Geometry.Envelope;
            }
            if (jsonDictionary.ContainsKey("feature")) {
                // The feature is read as a graphic whose geometry type is Point.
                location.Graphic = ESRI.ArcGIS.Client.Tasks.Utils.JSON.ArcGISJsonReader.JsonToGraphic(jsonDictionary["feature"] as System.Collections.Generic.IDictionary<string, object>, GeometryType.Point, sr);
            }
            return location;
        }
    }
    /// <summary>
    /// The setters for MaxLocations and Distance reject values of zero or below, but only when the
    /// value changes; the default 0 can therefore be assigned again without an error.
    /// </summary>
    public sealed class LocatorFindParameters {
        private int maxLocations;
        private double distance;
        public LocatorFindParameters() {
            // OutFields starts as an empty instance rather than null.
            OutFields = new OutFields();
        }
        public string Text { get; set; }
        public string SourceCountry { get; set; }
        public ESRI.ArcGIS.Client.Geometry.Envelope SearchExtent { get; set; }
        public ESRI.ArcGIS.Client.Geometry.SpatialReference OutSpatialReference { get; set; }
        public OutFields OutFields { get; set; }
        public int MaxLocations {
            get { return maxLocations; }
            set {
                // Setting the current value is a no-op; e.g. on a new instance MaxLocations = 0 is
                // accepted, while MaxLocations = -1 throws.
                if (maxLocations != value) {
                    if (value <= 0) {
                        throw new System.ArgumentOutOfRangeException("MaxLocations");
                    }
                    maxLocations = value;
                }
            }
        }
        public ESRI.ArcGIS.Client.Geometry.MapPoint Location { get; set; }
        public double Distance {
            get { return distance; }
            set {
                // The same check as MaxLocations: a different value of zero or below throws, while
                // reassigning the current value, including the initial 0, passes.
                if (distance != value) {
                    if (value <= 0d) {
                        throw new System.ArgumentOutOfRangeException("Distance");
                    }
                    distance = value;
                }
            }
        }
    }
    public sealed class LocatorFindResult {
        public System.Collections.Generic.IList<Location> Locations { get; internal set; }
    }
    /// <summary>
    /// The data-member names map the properties to lower-case JSON keys: address, attributes,
    /// location and score.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class AddressCandidate {
        /// <summary>
        /// Null attributes become an empty dictionary, so consumers need no null check on
        /// Attributes.
        /// </summary>
        public AddressCandidate(string address, ESRI.ArcGIS.Client.Geometry.MapPoint location, double score, System.Collections.Generic.IDictionary<string, object> attributes) {
            Address = address;
            Location = location;
            Score = score;
            Attributes = attributes ?? new System.Collections.Generic.Dictionary<string, object>();
        }
        [System.Runtime.Serialization.DataMemberAttribute(Name="address")]
        public string Address { get; internal set; }
        [System.Runtime.Serialization.DataMemberAttribute(Name="attributes")]
        public System.Collections.Generic.IDictionary<string, object> Attributes { get; internal set; }
        [System.Runtime.Serialization.DataMemberAttribute(Name="location")]
        public ESRI.ArcGIS.Client.Geometry.MapPoint Location { get; internal set; }
        [System.Runtime.Serialization.DataMemberAttribute(Name="score")]
        public double Score { get; internal set; }
    }
    public sealed class AddressesToLocationsResult {
        public System.Collections.Generic.IList<AddressCandidate> AddressCandidates { get; internal set; }
    }
}
