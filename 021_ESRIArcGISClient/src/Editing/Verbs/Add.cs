using System;
using System.Collections.Generic;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Geometry;
using Polygon = ESRI.ArcGIS.Client.Geometry.Polygon;
using Polyline = ESRI.ArcGIS.Client.Geometry.Polyline;
using PointCollection = ESRI.ArcGIS.Client.Geometry.PointCollection;
using Query = ESRI.ArcGIS.Client.Tasks.Query;
using QueryTask = ESRI.ArcGIS.Client.Tasks.QueryTask;

namespace ESRI.ArcGIS.Client.Editing.Verbs
{
    internal sealed class Add : EditTool
    {
        /// <summary>
        /// The one Draw used for every sketch; it stays disabled until OnIsEnabledChanged or
        /// Restart has set its mode and symbol and turned it on.
        /// </summary>
        private Draw draw;
        /// <summary>
        /// Existing polygons the sketch is auto-completed against, filled either from
        /// SelectedPolygons or from query replies across several layers.
        /// </summary>
        private List<Graphic> selectedGraphics = new List<Graphic>();
        /// <summary>
        /// Backing fields whose property setters call SetDrawModeAndSymbol only when the value
        /// actually changes.
        /// </summary>
        private bool freehand;
        private bool autoComplete;
        private object featureType;
        /// <summary>
        /// layersWithSelection holds how many layers were queried, and the other three counters
        /// count replies by outcome; when the three sum to it, the sketch is processed.
        /// </summary>
        private int layersWithResult;
        private int layersNoResult;
        private int layersFailed;
        private int layersWithSelection;
        
        public Add()
        {
            // Starting disabled means nothing can be sketched until the tool is enabled and a mode
            // and symbol have been chosen.
            draw = new Draw { IsEnabled = false};
            draw.DrawComplete += draw_DrawComplete;
        }
        
        /// <summary>
        /// Because the FeatureType, AutoComplete and Freehand setters call this, setting any of
        /// them while Layer is read-only throws the exception below.
        /// </summary>
        private void SetDrawModeAndSymbol()
        {
            //This method setting the draw mode and symbol, based on the type of layer the add is being used on
            //Add is used on feature layers with geometry type of point, multipoint, polyline and polygon
            if (Layer == null)
            {
                // Returning quietly lets the properties be set before Layer is assigned; the mode
                // is chosen again when Restart runs on enabling.
                return;
            }

            FeatureLayer featureLayer = Layer as FeatureLayer;

            // Layer is already typed as FeatureLayer, so only the read-only check can send a
            // non-null layer to the exception branch.
            if (featureLayer != null && !featureLayer.IsReadOnly)
            {
                //Get the current symbol depending on the featuretype
                Symbol symbol = GetSymbol();
                if (draw != null)
                {
                    //set various edit modes depending on the type of the feature layer
                    switch (featureLayer.LayerInfo.GeometryType)
                    {
                        case GeometryType.Envelope:
                            draw.DrawMode = DrawMode.Rectangle;
                            
                            // A symbol that is not a FillSymbol leaves the Draw's previous
                            // FillSymbol in place.
                            if (symbol is FillSymbol)
                                draw.FillSymbol = symbol as FillSymbol;
                            break;

                        //multipoint layers are drawn point by point
                        case GeometryType.MultiPoint:
                            draw.DrawMode = DrawMode.Point;
                            break;

                        case GeometryType.Point:
                            draw.DrawMode = DrawMode.Point;
                            break;

                        case GeometryType.Polygon:
                            if (Freehand)
                            {
                                draw.DrawMode = DrawMode.Freehand;
                            }
                            else
                            {
                                draw.DrawMode = DrawMode.Polygon;
                            }

                            if (symbol is FillSymbol)
                            {
                                FillSymbol farFillSymbol = symbol as FillSymbol;
                                
                                // With a transparent fill only the outline is drawn, so existing
                                // polygons under the sketch stay visible while tracing along them.
                                if (AutoComplete)
                                {
                                    //create a transparent fill symbol with just the fill symbols outline
                                    draw.FillSymbol = new FillSymbol
                                    {
                                        Fill = new SolidColorBrush(Colors.Transparent),
                                        BorderBrush = farFillSymbol.BorderBrush,
                                        BorderThickness = farFillSymbol.BorderThickness
                                    };
                                }
                                else
                                {
                                    draw.FillSymbol = farFillSymbol;
                                }

                                // A freehand polygon is sketched as a line, so a line symbol is
                                // built from the fill's border colour and thickness to make the
                                // stroke match the final outline.
                                if (draw.DrawMode == DrawMode.Freehand || draw.DrawMode == DrawMode.Polyline)
                                {
                                    SimpleLineSymbol createLineSymbol = new SimpleLineSymbol
                                    {
                                        Color = farFillSymbol.BorderBrush,
                                        Width = farFillSymbol.BorderThickness
                                    };
                                    // The border style is copied only from these two fill symbol
                                    // types; any other fill symbol leaves the new line symbol's
                                    // default style.
                                    if (farFillSymbol is FeatureService.Symbols.SimpleFillSymbol)
                                    {
                                        createLineSymbol.Style =
                                            (farFillSymbol as FeatureService.Symbols.SimpleFillSymbol).BorderStyle;
                                    }
                                    else if (farFillSymbol is FeatureService.Symbols.PictureFillSymbol)
                                    {
                                        createLineSymbol.Style =
                                            (farFillSymbol as FeatureService.Symbols.PictureFillSymbol).BorderStyle;
                                    }

                                    draw.LineSymbol = createLineSymbol;
                                }
                            }
                            break;

                        case GeometryType.Polyline:
                            if (Freehand)
                            {
                                draw.DrawMode = DrawMode.Freehand;
                            }
                            else
                            {
                                draw.DrawMode = DrawMode.Polyline;
                            }

                            if (symbol is LineSymbol)
                                draw.LineSymbol = symbol as LineSymbol;
                            break;
                    }
                }
            }
            else
            {
                throw new Exception("Use with feature service layer only.");
            }
        }

        // Check symbol based on the featureType
        private Symbol GetSymbol()
        {
            // The layer's default symbol is replaced only when FeatureType is a key in
            // FeatureTypes whose entry and symbol are both non-null; a FeatureType that is not a
            // key keeps the default.
            Symbol symbol = Layer.LayerInfo.DefaultSymbol;
            if (FeatureType != null && Layer.LayerInfo.FeatureTypes != null &&
                Layer.LayerInfo.FeatureTypes.ContainsKey(FeatureType) &&
                Layer.LayerInfo.FeatureTypes[FeatureType] != null &&
                Layer.LayerInfo.FeatureTypes[FeatureType].Symbol != null)
            {
                symbol = Layer.LayerInfo.FeatureTypes[FeatureType].Symbol;
            }

            return symbol;
        }
        
        protected override void OnIsEnabledChanged()
        {
            base.OnIsEnabledChanged();
            if (draw != null)
            {
                if (this.IsEnabled)
                {
                    // Map is assigned before Restart so that drawing is attached to the tool's
                    // current map.
                    draw.Map = this.Map;
                    Restart();
                }
                // Restart has already enabled the Draw when the tool is enabled; on disabling,
                // only this line runs and the Draw stops.
                draw.IsEnabled = this.IsEnabled;
            }
        }
        /// <summary>
        /// Turning the Draw off, reconfiguring, then turning it back on begins a fresh sketch with
        /// the current settings; it does nothing while the tool is disabled.
        /// </summary>
        public void Restart()
        {
            if (draw != null && IsEnabled)
            {
                draw.IsEnabled = false;
                SetDrawModeAndSymbol();
                draw.IsEnabled = true;
            }
        }

        /// <summary>
        /// Event thrown by the click mode event from the draw, 
        /// this means that draw has finished drawing and now its time to get the edit set up.
        /// </summary>
        private void draw_DrawComplete(object sender, DrawEventArgs e)
        {
            // Completions with no map or no geometry are ignored, so nothing is added for them.
            if (Map != null && e.Geometry != null)
            {
                if (sender is Draw)
                {
                    // Unless Continuous is set, the Draw is switched off after one sketch, so each
                    // activation adds one feature until Restart or re-enabling.
                    if (!Continuous)
                    {
                        (sender as Draw).IsEnabled = false;
                    }
                    executeAdd(e.Geometry);
                }
            }
        }

        /// <summary>
        /// Shared by sketch completion and the public Execute, so both paths apply the same empty
        /// check, auto-complete and ring orientation.
        /// </summary>
        private void executeAdd(Geometry.Geometry geometry)
        {
            FeatureLayer featureLayer = Layer;
            if (featureLayer == null)
            {
                return;
            }

            // Empty polygon and polyline sketches are dropped here, before auto-complete or
            // closing can run on them.
            if (Layer.LayerInfo.GeometryType == GeometryType.Polygon || Layer.LayerInfo.GeometryType == GeometryType.Polyline)
            {
                if (IsGeometryEmpty(geometry))
                {
                    return;
                }
            }

            if (Layer.LayerInfo.GeometryType == GeometryType.Polygon)
            {
                if (AutoComplete)
                {
                    doAutoComplete(geometry);
                }
                else
                {
                    if (Freehand)
                    {
                        // The code treats the freehand result as a Polyline and closes it into a
                        // one-ring polygon.
                        Polyline polyline = geometry as Polyline;
                        addFeature(closePolyline(polyline));
                    }
                    else
                    {
                        Polygon polygon = geometry as Polygon;
                        // if outer Ring isn't clockwise reverse it so that it is
                        if (!polygon.Rings[0].IsClockwise)
                        {
                            polygon.Rings[0] = polygon.Rings[0].Reverse();
                        }

                        addFeature(geometry);
                    }
                }
            }
            else
            {
                addFeature(geometry);
            }
        }

        /// <summary>
        /// Only the first path is used, and a copy of its first point is appended to that path
        /// itself, so the input line changes too; for example a path A, B, C becomes A, B, C, A and
        /// is used as the ring. The line must have at least one path with one point.
        /// </summary>
        private Polygon closePolyline(Polyline line)
        {
            //close the polyline by duplicating the first point as the last point
            line.Paths[0].Add(new MapPoint
            {
                X = line.Paths[0][0].X,
                Y = line.Paths[0][0].Y
            });
            return new Polygon { Rings = { line.Paths[0] } };
        }

        #region Add feature
        /// <summary>
        /// Polygons go through the geometry service's simplify when a service URL is set; any other
        /// geometry, or a polygon with no URL, is added directly.
        /// </summary>
        private void addFeature(Geometry.Geometry geometry)
        {
            if (IsGeometryEmpty(geometry))
            {
                return;
            }

            GeometryService geometryService = GetGeometryService();

            // polygons are simplified by the geometry service before they are added
            if (geometryService != null && geometry is Polygon)
            {
                // GetGeometryService builds a new service each call, so this handler belongs only
                // to this one request.
                geometryService.SimplifyCompleted += GeometryService_SimplifyCompleted;
                List<Graphic> list = new List<Graphic>();
                // The map's spatial reference is set on the geometry before sending, so the
                // service knows which coordinate system the points are in.
                geometry.SpatialReference = Map.SpatialReference;
                list.Add(new Graphic { Geometry = geometry });
                geometryService.SimplifyAsync(list);
            }
            else
            {
                addSimplifiedFeature(geometry);
            }
        }

        /// <summary>
        /// Each simplified result becomes its own feature; a null argument or null results add
        /// nothing.
        /// </summary>
        private void GeometryService_SimplifyCompleted(object sender, GraphicsEventArgs e)
        {
            if (e != null && e.Results != null)
            {
                foreach (Graphic g in e.Results)
                {
                    addSimplifiedFeature(g.Geometry);
                }
            }
        }

        /// <summary>
        /// Final step for every add. Attributes are filled in order: first the template's prototype
        /// values, then every editable field listed in OutFields (or all fields when OutFields
        /// contains "*") that is still missing. Example: the template gives A; field A is skipped
        /// because it is present, an editable nullable field B gets null, a non-nullable editable C
        /// gets its domain or type default, and a non-editable D is left out.
        /// </summary>
        private void addSimplifiedFeature(Geometry.Geometry geometry)
        {
            if (IsGeometryEmpty(geometry))
            {
                return;
            }

            Graphic newGraphic = new Graphic();
            newGraphic.Geometry = geometry;
            FeatureTemplate template = GetTemplate();
            newGraphic.Attributes.Clear();
            if (template != null)
            {
                foreach (KeyValuePair<string, object> item in template.PrototypeAttributes)
                {
                    newGraphic.Attributes.Add(item.Key, item.Value);
                }
            }
            foreach (Field field in Layer.LayerInfo.Fields)
            {
                if (!newGraphic.Attributes.ContainsKey(field.Name))
                {
                    if (Layer.OutFields.Contains("*") || Layer.OutFields.Contains(field.Name))
                    {
                        if (field.Editable)
                        {
                            object value = field.Nullable ? null : Field.GetDefaultValue(field.Domain, field.Type);
                            newGraphic.Attributes.Add(field.Name, value);
                        }
                    }
                }
            }

            // The symbol comes from GetSymbol, so the new feature looks the same as the sketch did
            // for the chosen feature type.
            newGraphic.Symbol = GetSymbol();
            // The graphic is added to the layer's own collection, and AddCompleted receives a list
            // holding only this graphic.
            Layer.Graphics.Add(newGraphic);
            IList<Graphic> addtoEdit = new List<Graphic> { newGraphic };

            OnAddCompleted(this, new GraphicsEventArgs(addtoEdit,null));
        }

        /// <summary>
        /// Templates come from the feature type when FeatureType is a key in FeatureTypes,
        /// otherwise from the layer. A template named by FeatureTemplate wins if present; otherwise
        /// the first non-null entry in dictionary order is used, and null comes back when there are
        /// no templates.
        /// </summary>
        private FeatureTemplate GetTemplate()
        {
            FeatureTemplate result = null;
            IDictionary<string, FeatureTemplate> templates = Layer.LayerInfo.Templates;
            if (FeatureType != null && Layer.LayerInfo.FeatureTypes != null &&
                Layer.LayerInfo.FeatureTypes.ContainsKey(FeatureType))
            {
                // This replaces the layer-wide templates even when the feature type's Templates is
                // null, in which case no template is used.
                templates = Layer.LayerInfo.FeatureTypes[FeatureType].Templates;
            }

            if (templates != null && templates.Count > 0)
            {
                if (!string.IsNullOrEmpty(FeatureTemplate) && templates.ContainsKey(FeatureTemplate))
                {
                    result = templates[FeatureTemplate];
                }
                else
                {
                    foreach (KeyValuePair<string, FeatureTemplate> template in templates)
                    {
                        if (template.Value != null)
                        {
                            result = template.Value;
                            break;
                        }
                    }
                }
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Sources for auto-complete: a non-empty SelectedPolygons is used directly and takes
        /// precedence over querying PolygonLayers.
        /// </summary>
        public IEnumerable<FeatureLayer> PolygonLayers { get; set; }
        public IEnumerable<Graphic> SelectedPolygons { get; set; }

        /// <summary>
        /// Gets or Sets target layer to add a feature
        /// </summary>
        public FeatureLayer Layer{ get; set; }

        /// <summary>
        /// Gets or Sets target featureType to add a feature
        /// </summary>
        public object FeatureType
        {
            get { return featureType; }
            set
            {
                // For an object property this is a reference comparison, so assigning an equal
                // value boxed anew still counts as a change and reconfigures the Draw.
                if (featureType != value)
                {
                    featureType = value;
                    SetDrawModeAndSymbol();
                }
            }
        }

        /// <summary>
        /// Gets or Sets target template to add a feature
        /// </summary>
        public string FeatureTemplate { get; set; }

        /// <summary>
        /// A new service is built on every call and null is returned when GeometryServiceUrl is
        /// null or empty, which turns off simplify, relation and auto-complete.
        /// </summary>
        private GeometryService GetGeometryService()
        {
            GeometryService result = null;
            if (!string.IsNullOrEmpty(this.GeometryServiceUrl))
            {
                result = new GeometryService {Url = this.GeometryServiceUrl};
            }
            return result;
        }

        public string GeometryServiceUrl { get; set; }

        /// <summary>
        /// Gets or sets whether the autocomplete operation is performed on new polygons
        /// </summary>
        public bool AutoComplete
        {
            get { return autoComplete; }
            set
            {
                if (autoComplete != value)
                {
                    autoComplete = value;
                    SetDrawModeAndSymbol();
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the AutoSelect feature is enabled. AutoComplete must be true.
        /// </summary>
        public bool AutoSelect { get; set; }

        /// <summary>
        /// Gets or sets whether drawing of polygon and polyline should be freehand
        /// </summary>
        public bool Freehand
        {
            get { return freehand; }
            set
            {
                if (freehand != value)
                {
                    freehand = value;
                    SetDrawModeAndSymbol();
                }
            }
        }

        /// <summary>
        /// The sketch is dropped without adding anything when there is no service URL, map or
        /// geometry, when both polygon sources are null or empty, or when the geometry is neither a
        /// Polygon nor a Polyline.
        /// </summary>
        private void doAutoComplete(Geometry.Geometry geometry)
        {
            if (string.IsNullOrEmpty(GeometryServiceUrl) || Map == null || geometry == null ||
                ( ( (PolygonLayers == null || !PolygonLayers.GetEnumerator().MoveNext()) && ( SelectedPolygons == null || !SelectedPolygons.GetEnumerator().MoveNext() ) ) ||
                  ( !(geometry is Polygon) && !(geometry is Polyline) ) ) )
            {
                return;
            }

            selectedGraphics.Clear();
            // Given selected polygons are first checked for intersection with the sketch before
            // auto-completing against them.
            if (SelectedPolygons != null && SelectedPolygons.GetEnumerator().MoveNext())
            {                
                // Graphics given in SelectedPolygons are appended to selectedGraphics, which is
                // cleared at the start of each sketch.
                selectedGraphics.AddRange(SelectedPolygons);
                CallRelation(geometry);
            }
            else if (AutoSelect)
            {
                // Counters are reset before any query is sent, so replies from this sketch are
                // counted from zero.
                InitializeLayerCount();
                // SelectedPolygons was empty here, so the guard above ensures PolygonLayers has at
                // least one layer and at least one reply will arrive.
                foreach (FeatureLayer layer in PolygonLayers)
                {
                    CallQuery(geometry, layer);
                }
            }
            else
            {
                //close the polygon if needed
                Polygon polygon = geometry is Polygon ? geometry as Polygon : closePolyline(geometry as Polyline);
                addFeature(polygon);
            }
        }

        //resets the counters and counts the layers in layersWithSelection
        private void InitializeLayerCount()
        {
            // PolygonLayers is an IEnumerable and is counted by enumerating it; it is enumerated
            // again to send queries, so it must yield the same layers both times for the reply
            // count to match.
            layersWithResult = layersNoResult = layersFailed = layersWithSelection = 0;
            foreach (FeatureLayer layer in PolygonLayers)
            {
                layersWithSelection++;
            }
        }

        /// <summary>
        /// The sketch is sent as user state, so the completion handler can recover it after the
        /// intersection request returns.
        /// </summary>
        private void CallRelation(Geometry.Geometry geometry)
        {
            GeometryService geometryService = GetGeometryService() as GeometryService;
            if (geometryService != null)
            {
                IList<Graphic> list = new List<Graphic>() { new Graphic() { Geometry = geometry } };
                geometryService.RelationCompleted += GeometryService_RelationCompleted;
                geometryService.RelationAsync(selectedGraphics, list, ESRI.ArcGIS.Client.Tasks.GeometryRelation.esriGeometryRelationIntersection, null, geometry);
            }
        }

        private void CallQuery(Geometry.Geometry geometry, FeatureLayer layer)
        {
            if (geometry == null || layer == null)
            {
                return;
            }

            //will not work with layer AutoSave = false and Edited
            if (!layer.AutoSave && layer.HasEdits)
            {
                throw new Exception("Spatial selection not supported for layers with AutoSave = False when the layer has unsaved edits.");
            }

            // set up query
            QueryTask query = new QueryTask(layer.Url);

            // The query matches features within the layer's own Where clause that intersect the
            // sketch, and returns their geometry and object id.
            Query q = new Query()
                          {
                              Where = layer.Where,
                              ReturnGeometry = true,
                              SpatialRelationship = SpatialRelationship.esriSpatialRelIntersects,
                              Geometry = geometry
                          };
            string objectIdField = null;
            if (layer.LayerInfo != null && !string.IsNullOrEmpty(layer.LayerInfo.ObjectIdField))
            {
                objectIdField = layer.LayerInfo.ObjectIdField;
            }

            if (string.IsNullOrEmpty(objectIdField))
            {
                // A layer without an object id field cannot have its results matched to loaded
                // graphics, so the query is refused.
                throw new Exception("objectIDField is not set.");
            }

            q.OutFields.Add(objectIdField);
            if (Map.SpatialReference != null)
            {
                // Results are requested in the map's spatial reference when it has one.
                q.OutSpatialReference = this.Map.SpatialReference;
            }

            query.ExecuteCompleted += Query_ExecuteCompleted;
            query.Failed += Query_Failed;

            // The two-item state array of sketch and layer is what both handlers check for with
            // Length == 2.
            query.ExecuteAsync(q, new object[] { geometry, layer });
        }

        /// <summary>
        /// Any relation result means the sketch intersects a selected polygon and auto-complete
        /// runs; no result adds the sketch as a plain polygon.
        /// </summary>
        private void GeometryService_RelationCompleted(object sender, RelationEventArgs e)
        {
            // check operator result and perform autocomplete if any polygon in result
            Geometry.Geometry geometry = e.UserState as Geometry.Geometry;
            if (geometry != null && selectedGraphics.Count > 0)
            {
                bool polygonSelect = e.Results != null && e.Results.Count > 0;
                AddFeatureOrCallAutoComplete(geometry, polygonSelect);
            }
        }

        /// <summary>
        /// A failure counts as a reply; if it is the last one, processing goes on with whatever was
        /// gathered, and AddFeatureOrCallAutoComplete falls back to a plain add when nothing was.
        /// </summary>
        private void Query_Failed(object sender, TaskFailedEventArgs e)
        {
            layersFailed++;
            object[] state = e.UserState as object[];
            if (state != null && state.Length == 2 &&
                layersFailed + layersWithResult + layersNoResult == layersWithSelection)
            {
                Geometry.Geometry geometry = state[0] as Geometry.Geometry;
                if (geometry != null)
                {
                    AddFeatureOrCallAutoComplete(geometry, true);
                }
            }
        }

        /// <summary>
        /// Returned object ids are matched against graphics already loaded in the layer, so
        /// features the query finds but the layer has not loaded are not auto-completed against.
        /// </summary>
        private void Query_ExecuteCompleted(object sender, QueryEventArgs e)
        {
            object[] state = e.UserState as object[];
            if (state != null && state.Length == 2)
            {
                Geometry.Geometry geometry = state[0] as Geometry.Geometry;
                FeatureLayer layer = state[1] as FeatureLayer;
                if (geometry != null && layer != null)
                {
                    if (e.FeatureSet != null && e.FeatureSet.Features != null && e.FeatureSet.Features.Count > 0)
                    {
                        layersWithResult++;
                        List<object> oids = new List<object>();
                        foreach (Graphic g in e.FeatureSet.Features)
                        {
                            // The feature set's ObjectIdFieldName is used as the key both for the
                            // query results and for the layer's local graphics.
                            oids.Add(g.Attributes[e.FeatureSet.ObjectIdFieldName]);
                        }

                        //collect the graphics that are selected already or returned by the query
                        List<Graphic> graphics = new List<Graphic>();
                        foreach (Graphic g in layer.Graphics)
                        {
                            // Graphics already marked Selected in the layer are gathered as well,
                            // even when the query did not return them.
                            if (g.Selected || oids.Contains(g.Attributes[e.FeatureSet.ObjectIdFieldName]))
                            {
                                graphics.Add(g);
                            }
                        }

                        selectedGraphics.AddRange(graphics.ToArray());
                    }
                    else
                    {
                        layersNoResult++;
                    }

                    // A layer whose query fails adds no features; the sketch is handled only once
                    // every queried layer has reported back, whether the last report is a result
                    // or a failure.
                    int totalReturns = layersFailed + layersWithResult + layersNoResult;
                    // With three layers queried, the third return sees 3 == 3 and shapes the
                    // new polygon against everything gathered; the first two returns add nothing.
                    bool polygonSelect = layersWithSelection == totalReturns;
                    if (!polygonSelect)
                    {
                        return;
                    }
                    AddFeatureOrCallAutoComplete(geometry, polygonSelect);
                }
            }
        }

        /// <summary>
        /// Auto-completes only when asked and something was gathered; otherwise a polyline is
        /// closed if needed and added. Example: three queried layers all return nothing, so the
        /// third reply passes true but selectedGraphics is empty and the sketch is added as drawn.
        /// </summary>
        private void AddFeatureOrCallAutoComplete(Geometry.Geometry geometry, bool callAutoComplete)
        {
            if (callAutoComplete && selectedGraphics != null && selectedGraphics.Count > 0)
            {
                //convert polygon to polyline
                Polyline polyline = geometry is Polyline ? geometry as Polyline : ConvertToPolylineOrNull(geometry as Polygon);
                CallAutoComplete(selectedGraphics, polyline);
            }
            else
            {
                //close the polygon if needed
                Polygon polygon = geometry is Polygon ? geometry as Polygon : closePolyline(geometry as Polyline);
                addFeature(polygon);
            }
        }

        /// <summary>
        /// Only the first selected graphic gets the map's spatial reference set before the request.
        /// </summary>
        private void CallAutoComplete(IList<Graphic> selected, Polyline polyline)
        {
            GeometryService geometryService = GetGeometryService();
            if (geometryService != null && selected != null && selected.Count > 0)
            {
                selected[0].Geometry.SpatialReference = Map.SpatialReference;
                var cutter = new List<Graphic>() { new Graphic() { Geometry = polyline } };
                geometryService.AutoCompleteCompleted += GeometryService_AutoCompleteCompleted;
                geometryService.AutoCompleteAsync(selected, cutter);
            }
        }

        /// <summary>
        /// Each resulting polygon is added as its own feature through addSimplifiedFeature,
        /// skipping the simplify request; no results add nothing.
        /// </summary>
        private void GeometryService_AutoCompleteCompleted(object sender, GraphicsEventArgs e)
        {
            if (e.Results != null && e.Results.Count > 0)
            {
                foreach (Graphic g in e.Results)
                {
                    addSimplifiedFeature(g.Geometry);
                }
            }
        }

        /// <summary>
        /// Each ring becomes a path in the same order and the spatial reference is carried over; a
        /// null polygon gives null.
        /// </summary>
        private Polyline ConvertToPolylineOrNull(Polygon polygon)
        {
            if (polygon != null)
            {
                Polyline polyline = new Polyline();
                polyline.SpatialReference = polygon.SpatialReference;
                foreach (PointCollection ring in polygon.Rings)
                {
                    polyline.Paths.Add(ring);
                }
                return polyline;
            }
            return null;
        }

        /// <summary>
        /// Raised only when there are subscribers; the tool passes itself as the sender.
        /// </summary>
        private void OnAddCompleted(object sender, GraphicsEventArgs e)
        {
            if (AddCompleted != null)
                AddCompleted(sender, e);
        }

        public event EventHandler<GraphicsEventArgs> AddCompleted;

        /// <summary>
        /// Adds a given geometry without drawing, through the same empty checks, auto-complete and
        /// simplify as a sketch, and leaves the Draw's state unchanged.
        /// </summary>
        public void Execute(Geometry.Geometry toAdd)
        {
            executeAdd(toAdd);
        }
    }
}
