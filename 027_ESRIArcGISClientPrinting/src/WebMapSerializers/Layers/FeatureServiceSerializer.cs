/*
 * Converts a FeatureLayer into a web-map JSON object for printing, reads such an object back into
 * a new FeatureLayer, and can build a separate graphics layer that redraws selected features in
 * the layer's selection color. ToWebMapLayer writes the url, the common layer properties and the
 * mode, then a layerDefinition object holding the filter, object ids, renderer drawing info,
 * source and gdbVersion. A layer with no url is passed to GraphicsSerializer instead.
 * FromWebMapLayer accepts both a nested layerDefinition and the top-level keys layerDef, objectIds
 * and drawingInfo. GetSelectionLayer copies each selected geometry and makes a selection-colored
 * symbol, using GetColorFromBrush when a fill symbol needs a single Color.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Printing.Utils.Json;
using ESRI.ArcGIS.Client.Printing.Properties;

namespace ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers
{
    class FeatureServiceSerializer : IWebMapSerializable
    {
        System.Type IWebMapSerializable.SupportedLayerType
        {
            get { return typeof(FeatureLayer); }
        }

        /// <summary>
        /// Returns null for any layer, so this serializer supplies no type name of its own.
        /// </summary>
        string IWebMapSerializable.WebMapTypeName(Layer l) { return null; }

        JsonObject IWebMapSerializable.ToWebMapLayer(Layer layer)
        {
            FeatureLayer featureLayer = layer as FeatureLayer;
            if (featureLayer == null)
            {
                // The as-cast also yields null for a non-null layer of another type, so a wrong
                // layer type raises this ArgumentNullException too.
                throw new ArgumentNullException("Layer");
            }

            if (string.IsNullOrEmpty(featureLayer.Url))
            {
                // It is possible that the user has just defined a set of graphics that should be used as a graphics layer.
                // In that case, relay the request to the graphics serializer instead
                return ((IWebMapSerializable)new GraphicsSerializer { FeatureLayerInfo = featureLayer.LayerInfo }).ToWebMapLayer(layer);
            }

            List<KeyValuePair<string, JsonValue>> pairs = new List<KeyValuePair<string, JsonValue>>();
            
            // The layer's token is appended to the service URL by AppendTokenString, so the URL
            // written here may carry more than featureLayer.Url.
            pairs.Add(JsonHelper.CreateJsonProperty("url", JsonHelper.AppendTokenString(featureLayer.Url, featureLayer.Token)));

            pairs.AddRange(JsonHelper.CreateCommonLayerProperties(layer));
                
            // Mode is written as the integer value of the enum. Snapshot and SelectionOnly keep
            // their own values, and any other mode is written as OnDemand; FromWebMapLayer maps
            // these same integers back.
            pairs.Add(JsonHelper.CreateJsonProperty("mode",
                featureLayer.Mode == FeatureLayer.QueryMode.Snapshot ? (int)FeatureLayer.QueryMode.Snapshot :
                featureLayer.Mode == FeatureLayer.QueryMode.SelectionOnly ? (int)FeatureLayer.QueryMode.SelectionOnly :
                (int)FeatureLayer.QueryMode.OnDemand));

            List<KeyValuePair<string, JsonValue>> layerDefinition = new List<KeyValuePair<string, JsonValue>>();

            if (featureLayer.Where != null)
            {
                layerDefinition.Add(JsonHelper.CreateJsonProperty("definitionExpression", featureLayer.Where));
            }

            // && binds tighter than ||, so ids are written when any of three cases holds:
            // SelectionOnly with a selection, explicit ObjectIDs, or a Geometry filter with loaded
            // Graphics and LayerInfo.
            if (featureLayer.Mode == FeatureLayer.QueryMode.SelectionOnly && featureLayer.SelectedGraphics != null ||
                (featureLayer.ObjectIDs != null || (featureLayer.Geometry != null && featureLayer.Graphics != null && featureLayer.LayerInfo != null)))
            {
                List<int> objectids = new List<int>();
                if (featureLayer.Mode == FeatureLayer.QueryMode.SelectionOnly)
                {
                    // Only graphics whose attribute under the ObjectIdField holds a boxed int are
                    // included; an id stored as a long, double or string is silently skipped.
                    objectids.AddRange(featureLayer.SelectedGraphics.Where((g) => g.Attributes.ContainsKey(featureLayer.LayerInfo.ObjectIdField) && g.Attributes[featureLayer.LayerInfo.ObjectIdField] is int).Select((g) => (int)g.Attributes[featureLayer.LayerInfo.ObjectIdField]));
                }
                if (featureLayer.ObjectIDs != null)
                {
                    // Ids from the three sources are appended one after another with no
                    // de-duplication, so an id found in several sources appears several times.
                    objectids.AddRange(featureLayer.ObjectIDs);
                }
                if (featureLayer.Geometry != null && featureLayer.Graphics != null && featureLayer.LayerInfo != null)
                {
                    objectids.AddRange(featureLayer.Graphics.Where((g) => g.Attributes.ContainsKey(featureLayer.LayerInfo.ObjectIdField) && g.Attributes[featureLayer.LayerInfo.ObjectIdField] is int).Select((g) => (int)g.Attributes[featureLayer.LayerInfo.ObjectIdField]));
                }

                // The list is written even when every filter above yielded nothing, which gives an
                // empty objectIds array.
                layerDefinition.Add(JsonHelper.CreateJsonProperty("objectIds", objectids));
            }

            // If the user didn't write over the serverside renderer with some other renderer, 
            // there is no need to send the renderer to server
            if (featureLayer.LayerInfo == null || featureLayer.LayerInfo.Renderer != featureLayer.Renderer)
            {
                // Otherwise, there must have been a change in renderer. 
                // Attempt to send this to server.
                if (featureLayer.Renderer != null && featureLayer.Renderer is IJsonSerializable)
                {
                    string rendererJson = (featureLayer.Renderer as IJsonSerializable).ToJson();
                    // A TemporalRenderer's JSON is used as the whole drawingInfo value, with no
                    // transparency wrapper. Its track id field goes in a separate timeInfo object,
                    // and only when it is non-empty.
                    if (featureLayer.Renderer is TemporalRenderer)
                    {
                        string trackid = (featureLayer.Renderer as TemporalRenderer).TrackIdField;
                        if (!string.IsNullOrEmpty(trackid))
                        {
                            List<KeyValuePair<string, JsonValue>> temporalProp = new List<KeyValuePair<string, JsonValue>>();
                            temporalProp.Add(JsonHelper.CreateJsonProperty("trackIdField", trackid));
                            layerDefinition.Add(JsonHelper.CreateJsonProperty("timeInfo", new JsonObject(temporalProp)));
                        }
                        layerDefinition.Add(JsonHelper.CreateJsonProperty("drawingInfo",  JsonValue.Parse(rendererJson)));
                    }
                    else
                    {
                        List<KeyValuePair<string, JsonValue>> drawingInfo = new List<KeyValuePair<string, JsonValue>>();
                        // Transparency is the inverse of opacity on a 0–100 scale. For example,
                        // Opacity 0.75 gives 100 − 75 = 25, and Opacity 1 gives 0.
                        drawingInfo.Add(JsonHelper.CreateJsonProperty("transparency", 100.0 - featureLayer.Opacity * 100.0));
                        drawingInfo.Add(JsonHelper.CreateJsonProperty("renderer", JsonValue.Parse(rendererJson)));
                        layerDefinition.Add(JsonHelper.CreateJsonProperty("drawingInfo", new JsonObject(drawingInfo)));
                    }
                }
                else
                {
                    // A null renderer, or one that cannot write JSON, is only logged.
                    // Serialization goes on, and no drawingInfo is written.
                    Log.Write(Resources.NativeDisplay_JsonSerializationOfRendererNotSupported, new ArgumentException(Resources.Generic_RequiredParameterIsNullOrEmpty, "FeatureLayer.Renderer"));
                }
            }

            if (featureLayer.Source != null)
            {
                // The source object is written by round-tripping its ToJson text through
                // JsonValue.Parse, so it is embedded as a JSON object rather than a string.
                layerDefinition.Add(JsonHelper.CreateJsonProperty("source",
                    JsonValue.Parse( featureLayer.Source.ToJson())));
            }

            if (!string.IsNullOrEmpty(featureLayer.GdbVersion))
            {
                layerDefinition.Add(JsonHelper.CreateJsonProperty("gdbVersion", featureLayer.GdbVersion));
            }

            // layerDefinition is always written, even when it is empty.
            pairs.Add(JsonHelper.CreateJsonProperty("layerDefinition", new JsonObject(layerDefinition)));

            return new JsonObject(pairs);
        }

        /// <summary>
        /// Returns a new GraphicsLayer only when the layer is not SelectionOnly and both
        /// SelectedGraphics and LayerInfo are set; otherwise it returns null. In SelectionOnly mode
        /// the selection is already sent as objectIds by ToWebMapLayer.
        /// </summary>
        internal GraphicsLayer GetSelectionLayer(FeatureLayer l)
        {
            if (l == null)
                return null;

            if (l.Mode != FeatureLayer.QueryMode.SelectionOnly && l.SelectedGraphics != null && l.LayerInfo != null)
            {
                // Create graphics that have the selection color in symbol
                List<Graphic> selection = new List<Graphic>();
                // Opacity is set once for the whole returned layer and is never reset inside the
                // loop. One picture symbol anywhere in the selection halves the opacity for every
                // graphic.
                double opacity = l.Opacity;
                foreach (var s in l.SelectedGraphics)
                {
                    // The renderer's symbol is used only when the renderer takes precedence and
                    // returns a non-null symbol; otherwise the graphic's own symbol is kept.
                    ESRI.ArcGIS.Client.Symbols.Symbol symbol = (l.Renderer != null && l.RendererTakesPrecedence) ? l.Renderer.GetSymbol(s) : null;
                    ESRI.ArcGIS.Client.Symbols.Symbol gsymbol = symbol != null ? symbol : s.Symbol;

                    // The feature is first added with its original symbol, and the
                    // selection-colored copy is added after it so that it draws on top. A graphic
                    // with no symbol contributes just this one entry, with a null symbol.
                    selection.Add(new Graphic { Geometry = ESRI.ArcGIS.Client.Geometry.Geometry.Clone(s.Geometry), Symbol = gsymbol });
                    if (gsymbol != null)
                    {
                        // Picture symbols are replaced below by solid simple symbols. Halving the
                        // layer opacity keeps that solid replacement from fully hiding the feature
                        // beneath it.
                        if (gsymbol is ESRI.ArcGIS.Client.FeatureService.Symbols.PictureMarkerSymbol || gsymbol is ESRI.ArcGIS.Client.FeatureService.Symbols.PictureFillSymbol)
                            opacity = l.Opacity * 0.5;

                        if (gsymbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol)
                        {
                            var sm = gsymbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol;
                            var sm2 = new ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol();
                            sm2.Color = l.SelectionColor;
                            sm2.Style = sm.Style;
                            sm2.Size = sm.Size;
                            sm2.Angle = sm.Angle;
                            sm2.XOffsetFromCenter = sm.XOffsetFromCenter;
                            sm2.YOffsetFromCenter = sm.YOffsetFromCenter;
                            sm2.OutlineColor = sm.OutlineColor;
                            sm2.OutlineThickness = sm.OutlineThickness;
                            gsymbol = sm2;
                        }
                        else if (gsymbol is ESRI.ArcGIS.Client.FeatureService.Symbols.PictureMarkerSymbol)
                        {
                            var sm = gsymbol as ESRI.ArcGIS.Client.FeatureService.Symbols.PictureMarkerSymbol;
                            var sm2 = new ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol();
                            sm2.Color = l.SelectionColor;
                            // A picture marker becomes a square marker whose size is the larger
                            // image side. For example, Width 12 and Height 20 give Size 20.
                            sm2.Style = ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.SimpleMarkerStyle.Square;
                            sm2.Angle = sm.Angle;
                            sm2.XOffsetFromCenter = sm.XOffsetFromCenter;
                            sm2.YOffsetFromCenter = sm.YOffsetFromCenter;
                            sm2.Size = sm.Height > sm.Width ? sm.Height : sm.Width;
                            gsymbol = sm2;
                        }
                        else if (gsymbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleLineSymbol)
                        {
                            var sl = gsymbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleLineSymbol;
                            var sl2 = new ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleLineSymbol();
                            sl2.Color = l.SelectionColor;
                            sl2.Style = sl.Style;
                            sl2.Width = sl.Width;
                            gsymbol = sl2;
                        }
                        else if (gsymbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol)
                        {
                            var sl = gsymbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol;
                            var sl2 = new ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol();
                            // Fill takes the selection brush as it is, while Color needs a single
                            // color; GetColorFromBrush reduces the brush to one.
                            sl2.Fill = l.SelectionColor;
                            sl2.Color = GetColorFromBrush(l.SelectionColor);
                            sl2.Style = ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol.SimpleFillStyle.Solid;
                            sl2.BorderBrush = sl.BorderBrush;
                            sl2.BorderThickness = sl.BorderThickness;
                            sl2.BorderStyle = sl.BorderStyle;
                            gsymbol = sl2;
                        }
                        else if (gsymbol is ESRI.ArcGIS.Client.FeatureService.Symbols.PictureFillSymbol)
                        {
                            var sl = gsymbol as ESRI.ArcGIS.Client.FeatureService.Symbols.PictureFillSymbol;
                            var sl2 = new ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol();
                            sl2.Fill = l.SelectionColor;
                            sl2.Color = GetColorFromBrush(l.SelectionColor);
                            sl2.Style = ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol.SimpleFillStyle.Solid;
                            sl2.BorderBrush = sl.BorderBrush;
                            sl2.BorderThickness = sl.BorderThickness;
                            sl2.BorderStyle = sl.BorderStyle;
                            gsymbol = sl2;
                        }

                        // A symbol type not matched above is left unchanged, so this second
                        // graphic then duplicates the first rather than showing the selection
                        // color.
                        selection.Add(new Graphic { Geometry = ESRI.ArcGIS.Client.Geometry.Geometry.Clone(s.Geometry), Symbol = gsymbol });
                    }
                }

                GraphicsLayer gl = new GraphicsLayer();
                gl.GraphicsSource = selection;
                gl.Opacity = opacity;
                // With RendererTakesPrecedence off, the per-graphic selection symbols built above
                // are what get drawn.
                gl.RendererTakesPrecedence = false;
                return gl;
            }

            return null;
        }

        /// <summary>
        /// Gives a solid brush's color, or the first stop of a gradient brush. Any other brush, or
        /// a gradient with no stops, yields the default Color value.
        /// </summary>
        private System.Windows.Media.Color GetColorFromBrush(Brush brush)
        {
            if (brush is System.Windows.Media.SolidColorBrush)
            {
                return (brush as System.Windows.Media.SolidColorBrush).Color;
            }
            else if (brush is System.Windows.Media.GradientBrush)
            {
                System.Windows.Media.GradientBrush b = brush as System.Windows.Media.GradientBrush;
                if (b != null && b.GradientStops != null && b.GradientStops.Count > 0)
                {
                    return b.GradientStops.FirstOrDefault().Color;
                }
            }

            return default(System.Windows.Media.Color);
        }

        /// <summary>
        /// Builds a new FeatureLayer from whichever known keys are present and ignores all other
        /// keys. A null input returns null rather than throwing.
        /// </summary>
        Layer IWebMapSerializable.FromWebMapLayer(JsonObject jsonObject)
        {
            if (jsonObject == null)
                return null;

            // Create a layer based on the "obvious" attributes
            FeatureLayer l = new FeatureLayer();

            JsonValue val;
            foreach (string key in jsonObject.Keys)
            {
                // val is reset before each lookup, so a failed TryGetValue cannot leave the
                // previous key's value behind.
                val = null;
                jsonObject.TryGetValue(key, out val);
                if (val != null)
                {
                    if (key == "url")
                    {
                        l.Url = (string)val;
                    }
                    else if (key == "opacity")
                    {
                        l.Opacity = (double)(double)val;
                    }
                    else if (key == "mode")
                    {
                        int mode = (int)val;
                        // Any integer other than the SelectionOnly or Snapshot values, including
                        // unknown ones, becomes OnDemand.
                        l.Mode = mode == (int)FeatureLayer.QueryMode.SelectionOnly ? FeatureLayer.QueryMode.SelectionOnly : mode == (int)FeatureLayer.QueryMode.Snapshot ? FeatureLayer.QueryMode.Snapshot : FeatureLayer.QueryMode.OnDemand;
                    }
                    else if (key == "layerDef")
                    {
                        // Both layerDef and layerDefinition.definitionExpression set Where. When
                        // both are present, the key enumerated last wins.
                        l.Where = (string)val;
                    }
                    else if (key == "layerDefinition")
                    {
                        JsonObject def = val as JsonObject;
                        if (def != null)
                        {
                            JsonValue inner = null;
                            def.TryGetValue("definitionExpression", out inner);
                            if (inner != null)
                                l.Where = (string)inner;

                            inner = null;
                            def.TryGetValue("objectIds", out inner);
                            JsonArray idArray = inner as JsonArray;
                            if (idArray != null)
                            {
                                List<int> ids = new List<int>();
                                foreach (JsonValue v in idArray)
                                    ids.Add((int)v);
                                // Ids in the nested layerDefinition and in a top-level objectIds
                                // key both assign ObjectIDs. The later one replaces the earlier;
                                // the two are not merged.
                                l.ObjectIDs = ids.ToArray();
                            }

                            inner = null;
                            def.TryGetValue("drawingInfo", out inner);
                            JsonObject drawing = inner as JsonObject;
                            if (drawing != null)
                            {
                                JsonValue rendererValue = null;
                                drawing.TryGetValue("renderer", out rendererValue);
                                if (rendererValue != null)
                                    l.Renderer = Renderer.FromJson(rendererValue.ToString());
                            }
                        }
                    }
                    else if (key == "objectIds")
                    {
                        JsonArray array = val as JsonArray;
                        List<int> idlist = new List<int>();
                        foreach (JsonValue v in array)
                            idlist.Add((int)v);

                        l.ObjectIDs = idlist.ToArray();
                    }
                    else if (key == "drawingInfo")
                    {
                        JsonObject info = val as JsonObject;
                        if (info != null)
                        {
                            // val is reused here to hold the renderer value; this is safe because
                            // the outer loop resets it before the next key.
                            info.TryGetValue("renderer", out val);
                            if (val != null)
                                l.Renderer = Renderer.FromJson(val.ToString());
                        }
                    }
                }
            }

            return l;
        }
    }
}
