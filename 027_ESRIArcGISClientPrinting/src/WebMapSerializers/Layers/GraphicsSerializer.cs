/*
 * Converts a GraphicsLayer to and from a web map feature collection layer. On output, the graphics
 * are split by geometry into up to five groups: envelopes, polygons, polylines, points without a
 * TextSymbol, and points with one. GetLayerJsonForType turns each non-empty group into a sub-layer
 * holding a layerDefinition and a featureSet. The layer renderer is embedded as JSON when it and
 * all its symbols can serialize themselves; otherwise GetRenderer supplies a black default
 * renderer, and GetFieldType types any fields derived from attributes. On input, only the first
 * sub-layer's renderer and features are restored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using ESRI.ArcGIS.Client.FeatureService;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Printing.Properties;
using ESRI.ArcGIS.Client.Printing.Utils.Json;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers
{
    internal class GraphicsSerializer : IWebMapSerializable
    {
        internal SpatialReference SpatialReference { get; set; } 
        /// <summary>
        /// When set, supplies the geometry type and field list for every sub-layer, overriding what
        /// would otherwise be derived from the CLR geometry type and the first graphic's
        /// attributes.
        /// </summary>
        internal FeatureLayerInfo FeatureLayerInfo { get; set; }

        System.Type IWebMapSerializable.SupportedLayerType
        {
            get { return typeof(GraphicsLayer); }
        }

        string IWebMapSerializable.WebMapTypeName(Layer layer)
        {
            // Graphics layers report no web map type name; their output is told apart by its
            // featureCollection content.
            return null;
        }

        #region serializer

        JsonObject IWebMapSerializable.ToWebMapLayer(Layer layer)
        {
            var graphicsLayer = layer as GraphicsLayer;
            // Any layer that is not a GraphicsLayer, including null, is rejected before any JSON
            // is built.
            if (graphicsLayer == null)
                throw new ArgumentNullException("Layer");

            // A null Graphics collection yields no layer entry at all, whereas an empty collection
            // yields an entry with an empty layers array.
            if (graphicsLayer.Graphics == null)
                return null;

            var layers = new List<JsonValue>();
            var layerDefinitionContent = new List<KeyValuePair<string, JsonValue>>();

            // add feature layers
            Type type = typeof(Envelope);
            // Each Where lambda captures the local variable type, which is reassigned below, so
            // each filtered sequence must be consumed inside GetLayerJsonForType before the next
            // assignment; deferring its enumeration past that point would apply the wrong type
            // filter.
            IEnumerable<Graphic> filteredList = graphicsLayer.Graphics.Where(g => g.Geometry != null && type.IsInstanceOfType(g.Geometry));
            if (filteredList.Any())
            {
                layerDefinitionContent = GetLayerJsonForType(graphicsLayer, type, filteredList,
                    FeatureLayerInfo);
                layers.Add(new JsonObject(layerDefinitionContent));
            }
            type = typeof(Polygon);
            filteredList = graphicsLayer.Graphics.Where(g => g.Geometry != null && type.IsInstanceOfType(g.Geometry));
            if (filteredList.Any())
            {
                layerDefinitionContent = GetLayerJsonForType(graphicsLayer, type, filteredList,
                    FeatureLayerInfo);
                layers.Add(new JsonObject(layerDefinitionContent));
            }
            type = typeof(Polyline);
            filteredList = graphicsLayer.Graphics.Where(g => g.Geometry != null && type.IsInstanceOfType(g.Geometry));
            if (filteredList.Any())
            {
                layerDefinitionContent = GetLayerJsonForType(graphicsLayer, type, filteredList,
                    FeatureLayerInfo);
                layers.Add(new JsonObject(layerDefinitionContent));
            }
            type = typeof(MapPoint);
            // The exact-type test means a symbol whose runtime type is exactly TextSymbol goes to
            // the text group below, while a symbol of any other type, or no symbol, stays here.
            filteredList = graphicsLayer.Graphics.Where(g => g.Geometry != null && type.IsInstanceOfType(g.Geometry) && (g.Symbol == null || g.Symbol.GetType() != typeof(TextSymbol)));
            if (filteredList.Any())
            {
                layerDefinitionContent = GetLayerJsonForType(graphicsLayer, type, filteredList,
                    FeatureLayerInfo);
                layers.Add(new JsonObject(layerDefinitionContent));
            }
            type = typeof(MapPoint);
            // Text points get their own sub-layer, so a layer with two polygons and one labelled
            // point yields two entries in layers.
            filteredList = graphicsLayer.Graphics.Where(g => g.Geometry != null && type.IsInstanceOfType(g.Geometry) && g.Symbol != null && g.Symbol.GetType() == typeof(TextSymbol));
            if (filteredList.Any())
            {
                layerDefinitionContent = GetLayerJsonForType(graphicsLayer, type, filteredList,
                    FeatureLayerInfo);
                layers.Add(new JsonObject(layerDefinitionContent));
            }

            // The result nests as common layer properties plus featureCollection.layers, with one
            // entry per non-empty geometry group, in the order envelope, polygon, polyline, point,
            // text.
            var featureCollection = new List<KeyValuePair<string, JsonValue>> { { JsonHelper.CreateJsonProperty("layers", layers) } };
            JsonObject webMapJsonLayer = new JsonObject(featureCollection);
            var name = new List<KeyValuePair<string, JsonValue>> { { JsonHelper.CreateJsonProperty("featureCollection", webMapJsonLayer) } };

            var webMapLayerContent = new List<KeyValuePair<string, JsonValue>>();
            webMapLayerContent.AddRange(JsonHelper.CreateCommonLayerProperties(layer));
            webMapLayerContent.AddRange(name);
            return new JsonObject(webMapLayerContent);
        }

        /// <summary>
        /// Builds one sub-layer as a list of two properties: layerDefinition, holding the geometry
        /// type, drawingInfo and optional fields, and featureSet, holding the graphics themselves.
        /// The renderer branch decides between embedding the layer's own renderer and a fallback.
        /// </summary>
        private static List<KeyValuePair<string, JsonValue>> GetLayerJsonForType(GraphicsLayer l, Type type, IEnumerable<Graphic> graphics,
            FeatureLayerInfo featureLayerInfo)
        {
            var layerDefinitionContent = new List<KeyValuePair<string, JsonValue>>();
            var layerDefContent = new List<KeyValuePair<string, JsonValue>>();

            // geometry type
            GeometryType? geometryType = null;
            if (type != null || featureLayerInfo != null)
            {
                // A supplied FeatureLayerInfo wins; otherwise the geometry type comes from the CLR
                // type.
                if (featureLayerInfo != null)
                    geometryType = featureLayerInfo.GeometryType;
                else
                {
                    // A type deriving directly from Geometry is used as is; a deeper subclass is
                    // mapped through its immediate base class, so a class derived from Polyline is
                    // typed as a polyline.
                    Type converterType = type.BaseType == typeof(ESRI.ArcGIS.Client.Geometry.Geometry)
                      ? type
                      : type.BaseType;
                    geometryType = JsonWriter.ToGeometryType(converterType);
                }
                if (geometryType.HasValue)
                    layerDefContent.Add(JsonHelper.CreateJsonProperty("geometryType", string.Format("esriGeometry{0}", geometryType.Value)));
            }

            // Passed to FeatureSet.ToJson below; it is true when there is no renderer or when the
            // renderer does not take precedence over per-graphic symbols.
            bool writeRendererToClient = l.Renderer == null || !l.RendererTakesPrecedence;
            // Fields are written only for renderers that key their symbols on attribute values.
            bool writeFields = l.Renderer is UniqueValueRenderer || l.Renderer is UniqueValueMultipleFieldsRenderer || l.Renderer is ClassBreaksRenderer;
            // Starts true for a null renderer or one that cannot write JSON. The branches below
            // recompute it, and any symbol or component that cannot serialize switches the whole
            // layer to the fallback renderer.
            bool isSerializedAsSimpleRenderer = !(l.Renderer is IJsonSerializable);
            // if renderer can be serialized as a JSON object, we add it to the generic JSON layer definition
            if (l.Renderer is IJsonSerializable)
            {
                if (l.Renderer is SimpleRenderer)
                {
                    Symbol s = l.Renderer.GetSymbol(null);
                    // A SimpleRenderer with a null symbol still counts as serializable.
                    isSerializedAsSimpleRenderer = s != null && !(s is IJsonSerializable);
                }
                else if (l.Renderer is UniqueValueRenderer)
                {
                    var uvr = l.Renderer as UniqueValueRenderer;
                    foreach (var info in uvr.Infos)
                        if (info.Symbol != null && !(info.Symbol is IJsonSerializable))
                        {
                            isSerializedAsSimpleRenderer = true;
                            break;
                        }
                    // typeIdField is added from the renderer's Field even if a non-serializable
                    // symbol later triggers the fallback renderer.
                    layerDefContent.Add(JsonHelper.CreateJsonProperty("typeIdField", uvr.Field));
                }
                else if (l.Renderer is ClassBreaksRenderer)
                {
                    var cbr = l.Renderer as ClassBreaksRenderer;
                    foreach (var @class in cbr.Classes)
                        if (@class.Symbol != null && !(@class.Symbol is IJsonSerializable))
                        {
                            isSerializedAsSimpleRenderer = true;
                            break;
                        }
                }
                else if (l.Renderer is TemporalRenderer)
                {
                    var temp = l.Renderer as TemporalRenderer;
                    // A null component also fails the is test, so a temporal renderer missing any
                    // of its four parts falls back.
                    isSerializedAsSimpleRenderer = (!(temp.ObservationRenderer is IJsonSerializable) || !(temp.LatestObservationRenderer is IJsonSerializable) ||
                        !(temp.TrackRenderer is IJsonSerializable) || !(temp.SymbolAger is IJsonSerializable));
                }
                if (!isSerializedAsSimpleRenderer)
                {
                    string renderer = (l.Renderer as IJsonSerializable).ToJson();
                    if (l.Renderer is TemporalRenderer)
                    {
                        string trackIdField = (l.Renderer as TemporalRenderer).TrackIdField;
                        if (!string.IsNullOrEmpty(trackIdField))
                        {
                            List<KeyValuePair<string, JsonValue>> timeInfo = new List<KeyValuePair<string, JsonValue>>();
                            timeInfo.Add(JsonHelper.CreateJsonProperty("trackIdField", trackIdField));
                            layerDefContent.Add(JsonHelper.CreateJsonProperty("timeInfo", new JsonObject(timeInfo)));
                        }
                        // For temporal renderers the renderer JSON itself becomes drawingInfo,
                        // without the transparency and renderer wrapper used for other renderers.
                        layerDefContent.Add(JsonHelper.CreateJsonProperty("drawingInfo", JsonValue.Parse(renderer)));
                    }
                    else
                    {
                        List<KeyValuePair<string, JsonValue>> drawingInfo = new List<KeyValuePair<string, JsonValue>>();
                        // Transparency is the inverse of opacity in percent: an opacity of 0.75
                        // gives 25, and an opacity of 1 gives 0.
                        drawingInfo.Add(JsonHelper.CreateJsonProperty("transparency", ((100.0 - (l.Opacity * 100)))));
                        drawingInfo.Add(JsonHelper.CreateJsonProperty("renderer", JsonValue.Parse(renderer)));
                        layerDefContent.Add(JsonHelper.CreateJsonProperty("drawingInfo", new JsonObject(drawingInfo)));
                    }
                }
            }
            // renderers that cannot be serialized are replaced by a simple default renderer for the geometry type
            if (isSerializedAsSimpleRenderer && geometryType.HasValue)
            {
                Log.Write(Resources.NativeDisplay_JsonSerializationOfRendererNotSupported, new ArgumentException(Resources.Generic_RequiredParameterIsNullOrEmpty, "GraphicsLayer.Renderer"));
                // The label is DisplayName, or ID when DisplayName is null.
                SimpleRenderer sim = GetRenderer(l.DisplayName ?? l.ID, geometryType.Value);
                List<KeyValuePair<string, JsonValue>> drawingInfo = new List<KeyValuePair<string, JsonValue>>();
                drawingInfo.Add(JsonHelper.CreateJsonProperty("transparency", ((100.0 - (l.Opacity * 100)))));
                drawingInfo.Add(JsonHelper.CreateJsonProperty("renderer", JsonValue.Parse(sim.ToJson())));
                layerDefContent.Add(JsonHelper.CreateJsonProperty("drawingInfo", new JsonObject(drawingInfo)));
            }

            FeatureSet featureSet = new FeatureSet(graphics);

            if (writeFields)
            {
                List<JsonValue> fields = new List<JsonValue>();
                if (featureLayerInfo != null && featureLayerInfo.Fields != null)
                {
                    // The same field list is set on the FeatureSet and written to the
                    // layerDefinition, so the attributes in the features match the declared
                    // fields.
                    featureSet.Fields = featureLayerInfo.Fields;
                    fields.AddRange(featureLayerInfo.Fields.Select(f => JsonValue.Parse(f.ToJson())));
                }
                else
                {
                    List<Field> derivedFields = new List<Field>();
                    // Distinct compares the attribute dictionaries themselves, and FirstOrDefault
                    // then takes the first graphic's attributes. Fields come only from that
                    // graphic's keys, so a key present only on later graphics gets no field.
                    IDictionary<string, object> firstAttributes = graphics.Select(g => g.Attributes).Distinct().FirstOrDefault();
                    if (firstAttributes != null)
                        foreach (KeyValuePair<string, object> att in firstAttributes)
                        {
                            Field.FieldType ft = GetFieldType(att.Value);
                            // Each derived field is named after the attribute key, with its type
                            // judged from that first graphic's value for the key.
                            Field field = new Field(att.Key, ft, att.Key, null, true, true, int.MaxValue);
                            derivedFields.Add(field);
                            fields.Add(JsonValue.Parse(field.ToJson()));
                        }
                    featureSet.Fields = derivedFields;
                }

                layerDefContent.Add(JsonHelper.CreateJsonProperty("fields", fields));
            }

            layerDefinitionContent.Add(JsonHelper.CreateJsonProperty("layerDefinition", new JsonObject(layerDefContent)));

            // convert the FeatureSet to JSON (either as client, fully qualified object or as server featureSet)
            string json = featureSet.ToJson(writeRendererToClient);
            // The featureSet property is omitted when serialization produces null or an empty
            // string.
            if (!string.IsNullOrEmpty(json))
                layerDefinitionContent.Add(JsonHelper.CreateJsonProperty("featureSet", JsonValue.Parse(json)));
            return layerDefinitionContent;
        }

        /// <summary>
        /// Builds a black default renderer for a geometry type: a fill for envelopes and polygons,
        /// a line for polylines, and a marker for points and multipoints. Any other type gets a
        /// renderer with a null symbol.
        /// </summary>
        internal static SimpleRenderer GetRenderer(string label, GeometryType geometryType)
        {
            Symbol symbol = null;
            switch (geometryType)
            {
                case GeometryType.Envelope:
                case GeometryType.Polygon:
                    symbol = new SimpleFillSymbol() { Fill = new SolidColorBrush(Colors.Black) };
                    break;
                case GeometryType.Polyline:
                    symbol = new SimpleLineSymbol() { Color = new SolidColorBrush(Colors.Black) };
                    break;
                case GeometryType.MultiPoint:
                case GeometryType.Point:
                    symbol = new SimpleMarkerSymbol() { Color = new SolidColorBrush(Colors.Black) };
                    break;
            }
            return new SimpleRenderer() { Label = label, Symbol = symbol };
        }

        /// <summary>
        /// derive basic GP attribute field type
        /// </summary>
        /// <param name="valueObject"></param>
        /// <returns></returns>
        static Field.FieldType GetFieldType(object valueObject)
        {
            // Matching is by exact runtime type, so a boxed long, decimal or bool, like null, maps
            // to Unknown.
            if (valueObject == null) 
                return Field.FieldType.Unknown;
            Type type = valueObject.GetType();
            if (type == typeof(DateTime)) 
                return Field.FieldType.Date;
            if (type == typeof(double)) 
                return Field.FieldType.Double;
            if (type == typeof(Int32)) 
                return Field.FieldType.Integer;
            if (type == typeof(float)) 
                return Field.FieldType.Single;
            if (type == typeof(Int16)) 
                return Field.FieldType.SmallInteger;
            if (type == typeof(string)) 
                return Field.FieldType.String;
            return Field.FieldType.Unknown;
        }

        #endregion

        #region deserializer

        /// <summary>
        /// Rebuilds a GraphicsLayer from the featureCollection.layers path, ignoring every other
        /// key. Input with no usable featureCollection still returns an empty GraphicsLayer, and
        /// only null input returns null.
        /// </summary>
        Layer IWebMapSerializable.FromWebMapLayer(JsonObject jsonObject)
        {
            if (jsonObject == null) return null;

            GraphicsLayer l = new GraphicsLayer();

            JsonValue _jsonValue;
            foreach (string key in jsonObject.Keys)
            {
                _jsonValue = null;
                jsonObject.TryGetValue(key, out _jsonValue);

                if (_jsonValue != null && key == "featureCollection")
                {
                    JsonObject featureCollection = _jsonValue as JsonObject;
                    if (featureCollection != null)
                        foreach (string featColKey in featureCollection.Keys)
                        {
                            featureCollection.TryGetValue(featColKey, out _jsonValue);
                            if (_jsonValue != null && featColKey == "layers")
                            {
                                // only the first layer of the featureCollection is restored
                                JsonArray array = _jsonValue as JsonArray;
                                // A non-array or empty layers value stops the scan of the
                                // remaining featureCollection keys.
                                if (array == null || array.Count < 1) 
                                    break;
                                JsonValue jsonValue = array.FirstOrDefault();
                                if (jsonValue != null)
                                {
                                    JsonObject firstLayer = jsonValue as JsonObject;
                                    if (firstLayer != null)
                                        foreach (string layerProperty in firstLayer.Keys)
                                        {
                                            firstLayer.TryGetValue(layerProperty, out _jsonValue);
                                            if (_jsonValue != null)
                                            {
                                                if (layerProperty == "layerDefinition")
                                                {
                                                    // get layer renderer
                                                    JsonObject layerDefinition = _jsonValue as JsonObject;
                                                    if(layerDefinition != null)
                                                        foreach (var layerDefProperty in layerDefinition.Keys)
                                                        {
                                                            layerDefinition.TryGetValue(layerDefProperty, out _jsonValue);
                                                            if (_jsonValue != null && layerDefProperty == "drawingInfo")
                                                            {
                                                                JsonObject drawingInfo = _jsonValue as JsonObject;
                                                                // A drawingInfo without a renderer object ends the
                                                                // layerDefinition scan and leaves the layer renderer
                                                                // unset.
                                                                if(drawingInfo == null)
                                                                    break;
                                                                drawingInfo.TryGetValue("renderer", out _jsonValue);
                                                                if(_jsonValue == null)
                                                                    break;
                                                                // The first drawingInfo with a renderer sets the
                                                                // layer renderer, and the scan of the
                                                                // layerDefinition ends there.
                                                                l.Renderer = Renderer.FromJson(_jsonValue.ToString());
                                                                break;
                                                            }
                                                        }
                                                }
                                                else if (layerProperty == "featureSet")
                                                {
                                                    JsonObject featureSet = _jsonValue as JsonObject;
                                                    if(featureSet != null)
                                                    {
                                                        FeatureSet f = FeatureSet.FromJson(featureSet.ToString());
                                                        if(f == null)
                                                            break;
                                                        l.Graphics = new GraphicCollection(f.Features);
                                                    }
                                                }
                                            }
                                        }
                                }
                            }
                        }
                }
            }

            return l;
        }

        #endregion
    }
}
