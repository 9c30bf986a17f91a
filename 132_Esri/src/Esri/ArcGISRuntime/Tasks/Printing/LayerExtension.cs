/*
 * Turns runtime map layers into JSON layer descriptions for printing, plus a legend entry and a
 * highlight layer for selected graphics. ToWebmapLayerJsonAsync writes the properties every layer
 * shares, then uses the first branch whose type test passes to add that layer type's service,
 * style and feature data. Helper builders produce the layerDefinition, drawingInfo, timeInfo and
 * featureSet fragments. Each helper writes into its own StringBuilder and returns a string, or
 * null when there is nothing to write. The caller checks for null or empty before splicing a
 * fragment in as raw JSON, so no writer state is shared. Service URLs get tokens through
 * AppendToken, which can fall back to the IdentityManager's stored credential.
 */
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using RuntimeCoreNet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Media;

namespace Esri.ArcGISRuntime.Tasks.Printing
{
  internal static class LayerExtension
  {
    #region Methods
    /// <summary>
    /// Builds one JSON object for the layer. Only the first matching type branch runs. A layer that
    /// matches no branch, or has a null ServiceUri, TemplateUri, Graphics or FeatureTable where a
    /// branch needs one, gets only id, title, opacity, visibility and any scale limits. The method
    /// is async only because local feature tables are queried for the features inside mapExtent.
    /// scale is used only by the dynamic map service branch.
    /// </summary>
    public static async Task<string> ToWebmapLayerJsonAsync(this Layer layer, double scale, Envelope mapExtent)
    {
      StringBuilder sb = new StringBuilder();
      // The writer fills sb, so sb.ToString() after the using blocks holds the finished object.
      using (StringWriter stringWriter = new StringWriter(sb))
      using (JsonWriter writer = new JsonWriter(stringWriter))
      {
        writer.StartObject();

        //Layer Info
        writer.WriteProperty("id", layer.ID);
        // When DisplayName is null, the ID is used as the title.
        writer.WriteProperty("title", ((layer.DisplayName ?? layer.ID)));
        // The value attached through PrintOpacityProperty overrides the layer opacity. NaN there
        // means it was not set, and then layer.Opacity is used instead.
        double opacity = (double)layer.GetValue(PrintParameters.PrintOpacityProperty);
        opacity = double.IsNaN(opacity) ? layer.Opacity : opacity;
        writer.WriteProperty("opacity", opacity);
        writer.WriteProperty("visibility", layer.IsVisible);
        // NaN means the layer has no scale limit, and in that case the property is left out of the
        // JSON.
        if (!double.IsNaN(layer.MinScale))
          writer.WriteProperty("minScale", layer.MinScale);
        if (!double.IsNaN(layer.MaxScale))
          writer.WriteProperty("maxScale", layer.MaxScale);

        if (layer is ArcGISTiledMapServiceLayer && ((ArcGISTiledMapServiceLayer)layer).ServiceUri != null)
        {
          ArcGISTiledMapServiceLayer tiledLayer = layer as ArcGISTiledMapServiceLayer;
          // The token goes into the URL query string and is also written as a separate token
          // property. Both use the layer's own Token, which may be empty; AppendToken alone can
          // fall back to a stored credential.
          writer.WriteProperty("url", AppendToken(tiledLayer.ServiceUri, tiledLayer.Token));
          writer.WriteProperty("token", tiledLayer.Token);
        }
        else if (layer is BingLayer)
        {
          BingLayer bingLayer = layer as BingLayer;
          // AerialWithLabels is written as "BingMapsHybrid". Every other style appends its enum
          // name after "BingMaps".
          writer.WriteProperty("type", string.Format("BingMaps{0}", bingLayer.MapStyle == BingLayer.LayerType.AerialWithLabels ? "Hybrid" : bingLayer.MapStyle.ToString()));
          if (bingLayer.Culture != null) writer.WriteProperty("culture", bingLayer.Culture.Name);
          writer.WriteProperty("key", bingLayer.Key);
        }
        else if (layer is OpenStreetMapLayer)
        {
          OpenStreetMapLayer osmLayer = layer as OpenStreetMapLayer;
          writer.WriteProperty("type", "OpenStreetMap");
          // Removes "/{level}" and everything after it, then fills {subDomain} with the first
          // subdomain. For example, a template ".../{subDomain}.tiles/{level}/{col}/{row}.png"
          // with first subdomain "a" becomes ".../a.tiles".
          string url = Regex.Replace(osmLayer.TemplateUri, "/{level}.*", "").Replace("{subDomain}", osmLayer.SubDomains.First());
          writer.WriteProperty("url", url);
          writer.WriteProperty("credits", osmLayer.CopyrightText);
        }
        else if (layer is WmtsLayer && ((WmtsLayer)layer).ServiceUri != null)
        {
          WmtsLayer wmtsLayer = layer as WmtsLayer;
          writer.WriteProperty("type", "wmts");
          writer.WriteProperty("url", wmtsLayer.ServiceUri);
        }
        else if (layer is WebTiledLayer && ((WebTiledLayer)layer).TemplateUri != null)
        {
          WebTiledLayer wtLayer = layer as WebTiledLayer;
          writer.WriteProperty("type", "WebTiledLayer");
          writer.WriteProperty("urlTemplate", wtLayer.TemplateUri);
          if (wtLayer.SubDomains != null)
          {
            // subDomains is written as a raw JSON array only when the list is non-null. Otherwise
            // the property is left out.
            writer.StartProperty("subDomains");
            writer.WriteJsonArrayValue(wtLayer.SubDomains);
          }
          writer.WriteProperty("credits", wtLayer.CopyrightText);
        }
        else if (layer is ArcGISDynamicMapServiceLayer && ((ArcGISDynamicMapServiceLayer)layer).ServiceUri != null)
        {
          ArcGISDynamicMapServiceLayer dynamicLayer = layer as ArcGISDynamicMapServiceLayer;
          writer.WriteProperty("url", AppendToken(dynamicLayer.ServiceUri, dynamicLayer.Token));
          writer.WriteProperty("token", dynamicLayer.Token);

          // Dynamic layers count as supported when the service is unknown or supports them, and
          // only when the client has set DynamicLayerInfos or LayerDrawingOptions.
          bool supportsDynamicLayers = (dynamicLayer.ServiceInfo == null || dynamicLayer.ServiceInfo.SupportsDynamicLayers) &&
            (dynamicLayer.DynamicLayerInfos != null || dynamicLayer.LayerDrawingOptions != null);
          bool hasLayerDefinitions = dynamicLayer.LayerDefinitions != null && dynamicLayer.LayerDefinitions.Count > 0;
          // The layers array is built when either condition holds, so layer definitions alone are
          // enough to send it.
          if (supportsDynamicLayers || hasLayerDefinitions)
          {
            string dynamicLayers = ArcGISDynamicMapServiceLayer.GetDynamicLayers(dynamicLayer, scale, true, true);
            if (!string.IsNullOrEmpty(dynamicLayers))
            {
              writer.StartProperty("layers");
              writer.WriteJsonValue(dynamicLayers);
            }
          }

          // visibleLayers is sent only when the layers array is not carrying dynamic layer
          // settings. The IDs it lists are expanded with their parent and child group IDs.
          if (!supportsDynamicLayers && dynamicLayer.VisibleLayers != null)
          {
            IEnumerable<int> visibleLayers = dynamicLayer.GetVisibleLayerIDs();
            if (visibleLayers != null && visibleLayers.Any())
            {
              writer.StartProperty("visibleLayers");
              // The identity Select passes the IDs through unchanged as a sequence for
              // WriteArrayValue.
              writer.WriteArrayValue(visibleLayers.Select(s => s));
            }
          }

          if (!string.IsNullOrEmpty(dynamicLayer.GeodatabaseVersion))
            writer.WriteProperty("gdbVersion", dynamicLayer.GeodatabaseVersion);
        }
        else if (layer is FeatureLayer && (layer as FeatureLayer).FeatureTable != null)
        {
          // The service table case is tested first. Only other feature table kinds reach the
          // ArcGISFeatureTable branch below.
          if ((layer as FeatureLayer).FeatureTable is GeodatabaseFeatureServiceTable)
          {
            GeodatabaseFeatureServiceTable sft = (GeodatabaseFeatureServiceTable)(layer as FeatureLayer).FeatureTable;
            writer.WriteProperty("url", AppendToken(sft.ServiceUri, sft.Token));
            writer.WriteProperty("token", sft.Token);
            // The query mode is written as a number: 0 for the enum's default value, 1 for
            // OnDemand, and 2 for any other mode.
            writer.WriteProperty("mode", (sft.Mode == default(QueryMode) ? 0 : (sft.Mode == QueryMode.OnDemand ? 1 : 2)));

            writer.StartProperty("layerDefinition");
            writer.StartObject();
            writer.WriteProperty("definitionExpression", sft.Where);

            Renderer renderer = (layer as FeatureLayer).Renderer;
            // A renderer is sent only when no service info exists, or when the service's drawing
            // info has a renderer that is a different instance. This way a renderer that still
            // matches the service is not repeated.
            if (renderer != null &&
                (sft.ServiceInfo == null || (sft.ServiceInfo.DrawingInfo != null && sft.ServiceInfo.DrawingInfo.Renderer != renderer)))
            {

              // timeInfo comes before drawingInfo inside layerDefinition, and only for temporal
              // renderers that have a track ID field.
              if (renderer is TemporalRenderer)
              {
                string ti = GetTimeInfoJson(renderer as TemporalRenderer);
                if (!string.IsNullOrEmpty(ti))
                {
                  writer.StartProperty("timeInfo");
                  writer.WriteJsonValue(ti);
                }
              }

              string drawingInfo = GetDrawingInfoJson(renderer, layer.Opacity);
              if (!string.IsNullOrEmpty(drawingInfo))
              {
                writer.StartProperty("drawingInfo");
                writer.WriteJsonValue(drawingInfo);
              }
            }

            if (sft.Source != null)
            {
              writer.StartProperty("source");
              writer.WriteJsonValue(sft.Source.ToJson());
            }
            if (!string.IsNullOrEmpty(sft.GeodatabaseVersion))
              writer.WriteProperty("gdbVersion", sft.GeodatabaseVersion);
            // Closes layerDefinition. The layer object itself is closed at the end of the method.
            writer.EndObject();

          }
          else if ((layer as FeatureLayer).FeatureTable is ArcGISFeatureTable)
          {
            ArcGISFeatureTable ft = (ArcGISFeatureTable)(layer as FeatureLayer).FeatureTable;
            // Only features that match a spatial filter on the current map extent are embedded, so
            // features outside the printed area are left out.
            var features = await ft.QueryAsync(new SpatialQueryFilter() { Geometry = mapExtent });

            // Local table features are written inline as a feature collection with one layer
            // entry. That entry may be missing, leaving an empty layers array, when there are no
            // features or no usable renderer or schema.
            writer.StartProperty("featureCollection");
            writer.StartObject();
            writer.StartProperty("layers");
            writer.StartArray();

            string moreLayerJson = GetFeatureSetJson(layer as FeatureLayer, features);
            if (!string.IsNullOrEmpty(moreLayerJson))
              writer.WriteJsonValue(moreLayerJson);

            writer.EndArray();
            writer.EndObject();
          }
        }
        else if (layer is ArcGISImageServiceLayer && ((ArcGISImageServiceLayer)layer).ServiceUri != null)
        {
          ArcGISImageServiceLayer imgLayer = layer as ArcGISImageServiceLayer;
          writer.WriteProperty("url", AppendToken(imgLayer.ServiceUri, imgLayer.Token));
          writer.WriteProperty("token", imgLayer.Token);
          // The image format, interpolation and noDataInterpretation are each written only when
          // they differ from their enum default.
          if (imgLayer.ImageFormat != default(ImageFormat))
            writer.WriteProperty("format", imgLayer.ImageFormat.ToString().ToLowerInvariant());
          if (imgLayer.Interpolation != default(ImageServiceInterpolation))
            writer.WriteProperty("interpolation", string.Format("RSP_{0}", imgLayer.Interpolation));
          if (imgLayer.CompressionQuality.HasValue)
            writer.WriteProperty("compressionQuality", imgLayer.CompressionQuality.Value);
          if (imgLayer.BandIds != null)
          {
            writer.StartProperty("bandIds");
            writer.WriteArrayValue(imgLayer.BandIds.Select(i => i));
          }
          if (imgLayer.MosaicRule != null)
          {
            writer.StartProperty("mosaicRule");
            writer.WriteJsonValue(imgLayer.MosaicRule.ToJson());
          }
          if (imgLayer.RenderingRule != null)
          {
            writer.StartProperty("renderingRule");
            writer.WriteJsonValue(imgLayer.RenderingRule.ToJson());
          }
          if (imgLayer.NoData != null)
          {
            string noData = string.Empty;
            // Enumerable NoData values are joined into a bracketed list. For example, values 0 and
            // 255 become "[0,255]". A non-enumerable value leaves noData empty, so that property
            // is skipped.
            if (imgLayer.NoData is System.Collections.IEnumerable)
            {
              string nd = string.Empty;
              foreach (var o in (imgLayer.NoData as System.Collections.IEnumerable))
                nd += string.Format("{0},", o);

              if (!string.IsNullOrWhiteSpace(nd))
              {
                // Removes the trailing comma left by the "{0}," format on the last value.
                nd = nd.TrimEnd(',');
                noData = string.Format("[{0}]", nd);
              }
            }
            if (!string.IsNullOrWhiteSpace(noData))
              writer.WriteProperty("noData", noData);
            // Inside the NoData check, so noDataInterpretation is written only when a NoData value
            // is set. It takes the form "esriNoData" plus the enum name.
            if (imgLayer.NoDataInterpretation != default(NoDataInterpretation))
              writer.WriteProperty("noDataInterpretation", string.Format("esriNoData{0}", imgLayer.NoDataInterpretation));
          }

        }
        else if (layer is WmsLayer)
        {
          WmsLayer wmsLayer = layer as WmsLayer;
          writer.WriteProperty("type", "wms");
          // ServiceUri wins. The service info's map service URI is the fallback, and null is
          // written if neither exists.
          writer.WriteProperty("url", wmsLayer.ServiceUri != null ? wmsLayer.ServiceUri : (wmsLayer.ServiceInfo != null ? wmsLayer.ServiceInfo.MapServiceUri : null));
          if (wmsLayer.ServiceInfo != null)
          {
            writer.WriteProperty("version", wmsLayer.ServiceInfo.Version);
            if (wmsLayer.ServiceInfo.RootLayer != null)
            {
              writer.StartProperty("spatialReferences");
              // Spatial reference IDs are taken from the root layer only.
              writer.WriteArrayValue(wmsLayer.ServiceInfo.RootLayer.SupportedSpatialReferenceIDs);
            }
          }
          writer.WriteProperty("transparentBackground", true);

          if (wmsLayer.Layers != null && wmsLayer.Layers.Any())
          {
            writer.StartProperty("layers");
            // layers and visibleLayers both list the same configured sublayer names.
            writer.WriteArrayValue(wmsLayer.Layers.Select(s => s));

            writer.StartProperty("visibleLayers");
            writer.WriteArrayValue(wmsLayer.Layers);
          }

          if (wmsLayer.FullExtent != null)
          {
            writer.StartProperty("extent");
            // The extent is written as two corner pairs: [[XMin, YMin], [XMax, YMax]].
            writer.WriteArrayValue(new double[][] 
                { 
                  new double[]{wmsLayer.FullExtent.XMin, wmsLayer.FullExtent.YMin}, 
                  new double[]{wmsLayer.FullExtent.XMax, wmsLayer.FullExtent.YMax}
                });
          }
        }
        else if (layer is GPResultImageLayer && ((GPResultImageLayer)layer).ServiceUri != null)
        {
          GPResultImageLayer gpLayer = layer as GPResultImageLayer;
          // The result image service URL is built from the service URI, job ID and parameter name
          // in the form "{service}/jobs/{job}/results/{param}".
          string gpImageService =
            string.Format("{0}/jobs/{1}/results/{2}", gpLayer.ServiceUri, gpLayer.JobID, gpLayer.ParameterName);
          writer.WriteProperty("url", AppendToken(gpImageService, gpLayer.Token));
          writer.WriteProperty("token", gpLayer.Token);
          writer.WriteProperty("format", gpLayer.ImageFormat.ToString().ToLowerInvariant());
          // noData is always 0 for these result images.
          writer.WriteProperty("noData", 0);
        }
        else if (layer is CsvLayer && ((CsvLayer)layer).ServiceUri != null)
        {
          CsvLayer csvLayer = layer as CsvLayer;
          writer.WriteProperty("url", csvLayer.ServiceUri);
          writer.WriteProperty("type", "CSV");

          // layerDefinition is always written, and is left as an empty object when there is no
          // renderer.
          writer.StartProperty("layerDefinition");
          writer.StartObject();
          if (csvLayer.Renderer != null)
          {
            // The 'as' cast gives null for non-temporal renderers, and GetTimeInfoJson then
            // returns null so no timeInfo is written.
            TemporalRenderer temporalRenderer = csvLayer.Renderer as TemporalRenderer;

            string timeInfo = GetTimeInfoJson(temporalRenderer);

            if (!string.IsNullOrEmpty(timeInfo))
            {
              writer.StartProperty("timeInfo");
              writer.WriteJsonValue(timeInfo);
            }

            string di = GetDrawingInfoJson(csvLayer.Renderer, csvLayer.Opacity);
            if (!string.IsNullOrEmpty(di))
            {
              writer.StartProperty("drawingInfo");
              writer.WriteJsonValue(di);
            }
          }
          writer.EndObject();
          writer.StartProperty("locationInfo");
          writer.StartObject();
          // Latitude maps to YFieldName and longitude to XFieldName.
          writer.WriteProperty("latitudeFieldName", csvLayer.YFieldName);
          writer.WriteProperty("longitudeFieldName", csvLayer.XFieldName);
          writer.EndObject();
        }
        else if (layer is GraphicsLayer && ((GraphicsLayer)layer).Graphics != null)
        {
          GraphicsLayer graphicsLayer = layer as GraphicsLayer;
          // Graphics are split into separate feature collection layers by geometry, because each
          // layer declares a single geometryType. Only envelopes, polygons, polylines and points
          // are written; graphics with any other geometry or a null geometry are left out.
          writer.StartProperty("featureCollection");
          writer.StartObject();
          writer.StartProperty("layers");
          writer.StartArray();

          GeometryType type = GeometryType.Envelope;

          // Each group goes through GetLayerJsonForType, which returns null for an empty group, so
          // empty groups add nothing to the array.
          string layerJson = GetLayerJsonForType(graphicsLayer, type, graphicsLayer.Graphics.Where(g => g.Geometry != null && g.Geometry is Envelope));
          if (!string.IsNullOrEmpty(layerJson))
            writer.WriteJsonValue(layerJson);

          type = GeometryType.Polygon;

          layerJson = GetLayerJsonForType(graphicsLayer, type, graphicsLayer.Graphics.Where(g => g.Geometry != null && g.Geometry is Polygon));
          if (!string.IsNullOrEmpty(layerJson))
            writer.WriteJsonValue(layerJson);

          type = GeometryType.Polyline;

          layerJson = GetLayerJsonForType(graphicsLayer, type, graphicsLayer.Graphics.Where(g => g.Geometry != null && g.Geometry is Polyline));
          if (!string.IsNullOrEmpty(layerJson))
            writer.WriteJsonValue(layerJson);

          type = GeometryType.Point;

          // Points are split into two layers: points without a TextSymbol go in this one, and
          // points with a TextSymbol go in the next.
          layerJson = GetLayerJsonForType(graphicsLayer, type, graphicsLayer.Graphics.Where(g => g.Geometry != null && g.Geometry is MapPoint && !(g.Symbol is TextSymbol)));
          if (!string.IsNullOrEmpty(layerJson))
            writer.WriteJsonValue(layerJson);

          type = GeometryType.Point;

          layerJson = GetLayerJsonForType(graphicsLayer, type, graphicsLayer.Graphics.Where(g => g.Geometry != null && g.Geometry is MapPoint && g.Symbol is TextSymbol));
          if (!string.IsNullOrEmpty(layerJson))
            writer.WriteJsonValue(layerJson);

          writer.EndArray();
          writer.EndObject();
        }
        writer.EndObject();
      }
      return sb.ToString();
    }

    /// <summary>
    /// Returns null when the layer hides its legend or has no ID. Otherwise it returns a legend
    /// entry, and for dynamic map service and WMS layers it also lists sublayer IDs.
    /// </summary>
    public static LegendLayer GetLegendLayer(this Layer layer)
    {
      if (layer.ShowLegend && !string.IsNullOrEmpty(layer.ID))
      {
        LegendLayer legendLayer = new LegendLayer(layer.ID);

        if (layer is ArcGISDynamicMapServiceLayer)
        {
          ArcGISDynamicMapServiceLayer dynamicLayer = layer as ArcGISDynamicMapServiceLayer;

          // Sublayers come from the first source that is set: explicit visible layers (expanded
          // with group parents and children), then dynamic layer infos, then every layer in the
          // service info.
          if (dynamicLayer.VisibleLayers != null)
          {
            // Select is lazy, so the IDs are read when SubLayerIDs is enumerated, not when it is
            // assigned here.
            legendLayer.SubLayerIDs =
                  GetVisibleLayerIDs(dynamicLayer).Select(s => (object)s);
          }
          else if (dynamicLayer.DynamicLayerInfos != null)
          {
            legendLayer.SubLayerIDs =
              dynamicLayer.DynamicLayerInfos.Select(s => (object)s.ID);
          }
          else if (dynamicLayer.ServiceInfo != null && dynamicLayer.ServiceInfo.Layers != null)
          {
            legendLayer.SubLayerIDs =
              dynamicLayer.ServiceInfo.Layers.Select(s => (object)s.ID);
          }
        }
        else if (layer is WmsLayer)
        {
          WmsLayer wmsLayer = layer as WmsLayer;

          // Explicit layer names are used first; otherwise the names of the root layer's direct
          // children are used.
          if (wmsLayer.Layers != null)
          {
            legendLayer.SubLayerIDs =
                  wmsLayer.Layers.Select(s => (object)s);
          }
          else if (wmsLayer.ServiceInfo != null && wmsLayer.ServiceInfo.RootLayer != null && wmsLayer.ServiceInfo.RootLayer.ChildLayers != null)
          {
            legendLayer.SubLayerIDs =
              wmsLayer.ServiceInfo.RootLayer.ChildLayers.Select(s => (object)s.Name);
          }
        }
        return legendLayer;
      }
      return null;
    }

    /// <summary>
    /// Expands the visible IDs with every ancestor and descendant group in the service's layer
    /// tree. For example, if group 0 contains sublayers 1 and 2 and only 1 is visible, the result
    /// is 0 then 1.
    /// </summary>
    private static IEnumerable<int> GetVisibleLayerIDs(this ArcGISDynamicMapServiceLayer layer)
    {
      if (layer == null) return null;

      IEnumerable<int> ids = layer.VisibleLayers;

      List<int> visibleIds = new List<int>();
      // Ancestors are added outermost first and descendants deepest first. The same ID can be
      // added more than once, which Distinct removes below.
      foreach (int id in ids)
      {
        AddParentID(layer.ServiceInfo.Layers, id, visibleIds);
        AddChildIDs(layer.ServiceInfo.Layers, id, visibleIds);
      }

      // When no ancestors or descendants were found, the original VisibleLayers sequence is
      // returned unchanged.
      if (visibleIds.Count > 0)
      {
        visibleIds.AddRange(ids);
        // The original IDs are appended after the added ones, and Distinct keeps the first
        // occurrence of each ID.
        ids = visibleIds.Distinct();
      }
      return ids;
    }

    /// <summary>
    /// Builds a separate, legend-hidden graphics layer of highlight symbols for the selected
    /// graphics. It copies the source layer's scale range, opacity and visibility. It returns null
    /// unless the source is a graphics layer with a non-transparent SelectionColor and at least one
    /// graphic. If nothing is selected, the returned layer is empty.
    /// </summary>
    internal static GraphicsLayer GetSelectionLayer(this Layer l)
    {
      if (l is GraphicsLayer &&
        (l as GraphicsLayer).SelectionColor != System.Windows.Media.Colors.Transparent &&
        (l as GraphicsLayer).Graphics != null &&
        (l as GraphicsLayer).Graphics.Any())
      {
        GraphicsLayer gl = l as GraphicsLayer;
        var selGraphics = (gl.Graphics.Where(g => g.IsSelected));
        GraphicsLayer newLayer = new GraphicsLayer()
        {
          MaxScale = l.MaxScale,
          MinScale = l.MinScale,
          Opacity = l.Opacity,
          IsVisible = l.IsVisible,
          ShowLegend = false
        };
        if (selGraphics != null)
        {
          Color selectionColor = gl.SelectionColor;
          // The outline is the selection color at alpha 150 out of 255, so it is partly
          // transparent.
          Color outlineColor = System.Windows.Media.Color.FromArgb((byte)150, selectionColor.R, selectionColor.G, selectionColor.B);
          foreach (var g in selGraphics)
          {
            // A graphic's own symbol wins, and otherwise the layer renderer picks one. Graphics
            // with neither get no highlight.
            Symbol symbol = g.Symbol ?? (gl.Renderer == null ? null : gl.Renderer.GetSymbol(g));
            if (symbol != null)
            {
              // The default outline is solid and 5 wide. Each case below copies the original
              // outline's style and makes it 5 wider, so the highlight extends past the original
              // symbol.
              SimpleLineSymbol outline = new SimpleLineSymbol() { Color = outlineColor, Style = SimpleLineStyle.Solid, Width = 5 };
              Symbol selectSymbol = null;
              if (symbol is SimpleMarkerSymbol)
              {
                SimpleMarkerSymbol originalSymbol = symbol as SimpleMarkerSymbol;
                if (originalSymbol.Outline != null)
                {
                  outline.Style = originalSymbol.Outline.Style;
                  outline.Width = originalSymbol.Outline.Width + 5;
                }
                // Marker highlight: a filled marker in the outline color, 5 larger than the
                // original.
                selectSymbol = new SimpleMarkerSymbol()
                {
                  Color = outline.Color,
                  Outline = outline,
                  Size = originalSymbol.Size + 5,
                  Style = originalSymbol.Style
                };
              }
              else if (symbol is SimpleLineSymbol)
              {
                SimpleLineSymbol originalSymbol = symbol as SimpleLineSymbol;
                outline.Style = originalSymbol.Style;
                outline.Width = originalSymbol.Width + 5;
                selectSymbol = outline;
              }
              else if (symbol is SimpleFillSymbol)
              {
                SimpleFillSymbol originalSymbol = symbol as SimpleFillSymbol;
                if (originalSymbol.Outline != null)
                {
                  outline.Style = originalSymbol.Outline.Style;
                  outline.Width = originalSymbol.Outline.Width + 5;
                }
                // Fill highlight: the interior is transparent, so only the widened outline is
                // drawn.
                selectSymbol = new SimpleFillSymbol()
                {
                  Color = Colors.Transparent,
                  Outline = outline,
                  Style = originalSymbol.Style
                };
              }
              else if (symbol is PictureMarkerSymbol)
              {
                PictureMarkerSymbol originalSymbol = symbol as PictureMarkerSymbol;
                // Picture markers are highlighted with a square marker sized from the larger of
                // the picture's height and width.
                selectSymbol = new SimpleMarkerSymbol()
                {
                  Style = SimpleMarkerStyle.Square,
                  Color = outline.Color,
                  Outline = outline
                };
                double size = (originalSymbol.Height > originalSymbol.Width ? originalSymbol.Height : originalSymbol.Width);
                // A zero size means the dimensions are not set as properties, so they are read
                // from the symbol JSON instead. That JSON is in points, and dividing by 0.75
                // converts to the units used here. For example, a JSON width of 15 gives 20.
                if (size == 0)
                {
                  string symbolJson = originalSymbol.ToJson();
                  if (!string.IsNullOrEmpty(symbolJson))
                  {
                    JsonDictionary symbolDict = new JsonDictionary(symbolJson);
                    double w = symbolDict.ContainsKey("width") ? Convert.ToDouble(symbolDict["width"]) / 0.75 : originalSymbol.Width;
                    double h = symbolDict.ContainsKey("height") ? Convert.ToDouble(symbolDict["height"]) / 0.75 : originalSymbol.Height;
                    size = (h > w ? h : w);
                  }
                }
                (selectSymbol as SimpleMarkerSymbol).Size = size + 4;
                // SimpleMarkerSymbol has no offset or angle setters used here, so offset and angle
                // are added by editing the symbol's JSON and parsing it back. The offsets are
                // scaled by 0.75 for the JSON; for example, an XOffset of 8 becomes 6.
                if (originalSymbol.XOffset != 0 || originalSymbol.YOffset != 0 || originalSymbol.Angle != 0)
                {
                  string selectSymbolJson = (selectSymbol as SimpleMarkerSymbol).ToJson();
                  if (!string.IsNullOrEmpty(selectSymbolJson))
                  {
                    JsonDictionary selectSymbolDict = new JsonDictionary(selectSymbolJson);
                    if (originalSymbol.XOffset != 0)
                      selectSymbolDict["xoffset"] = originalSymbol.XOffset * .75;
                    if (originalSymbol.YOffset != 0)
                      selectSymbolDict["yoffset"] = originalSymbol.YOffset * .75;
                    if (originalSymbol.Angle != 0)
                      selectSymbolDict["angle"] = originalSymbol.Angle;

                    selectSymbolJson = selectSymbolDict.Stringify();
                    selectSymbol = Symbol.FromJson(selectSymbolJson);
                  }
                }
              }
              else if (symbol is PictureFillSymbol)
              {
                PictureFillSymbol originalSymbol = symbol as PictureFillSymbol;
                if (originalSymbol.Outline != null)
                {
                  outline.Style = originalSymbol.Outline.Style;
                  outline.Width = originalSymbol.Outline.Width + 5;
                }
                // Picture fills become a solid-style fill with a transparent color, so only the
                // outline is visible.
                selectSymbol = new SimpleFillSymbol()
                {
                  Color = Colors.Transparent,
                  Outline = outline,
                  Style = SimpleFillStyle.Solid
                };
              }
              else if (symbol is TextSymbol)
              {
                TextSymbol originalSymbol = symbol as TextSymbol;
                // Text highlight: the text keeps its position and alignment but is drawn with
                // transparent glyphs over a background box in the outline color.
                selectSymbol = new TextSymbol()
                {
                  Angle = originalSymbol.Angle,
                  BackgroundColor = outline.Color,
                  BorderLineColor = Colors.Transparent,
                  BorderLineSize = originalSymbol.BorderLineSize,
                  Color = Colors.Transparent,
                  HorizontalTextAlignment = originalSymbol.HorizontalTextAlignment,
                  VerticalTextAlignment = originalSymbol.VerticalTextAlignment,
                  IsRightToLeft = originalSymbol.IsRightToLeft,
                  Text = originalSymbol.Text,
                  XOffset = originalSymbol.XOffset,
                  YOffset = originalSymbol.YOffset
                };
                // The font is copied without text decoration.
                if (originalSymbol.Font != null)
                {
                  (selectSymbol as TextSymbol).Font = new SymbolFont()
                  {
                    FontFamily = originalSymbol.Font.FontFamily,
                    FontSize = originalSymbol.Font.FontSize,
                    FontStyle = originalSymbol.Font.FontStyle,
                    FontWeight = originalSymbol.Font.FontWeight,
                    TextDecoration = SymbolTextDecoration.None
                  };
                }
              }

              // Symbol types not handled above leave selectSymbol null, and those graphics get no
              // highlight.
              if (selectSymbol != null)
              {
                Graphic gr = new Graphic()
                {
                  Geometry = g.Geometry,
                  Symbol = selectSymbol
                };
                // Attributes are copied so that renderer fields and labels still resolve on the
                // highlight graphic.
                foreach (var al in g.Attributes)
                  gr.Attributes[al.Key] = al.Value;
                newLayer.Graphics.Add(gr);
              }
            }
          }
        }
        return newLayer;
      }
      return null;
    }

    /// <summary>
    /// Writes one feature collection layer for a group of graphics that share a geometry type: a
    /// layerDefinition followed by a featureSet. It returns null when the group is null or empty.
    /// It also returns null when no graphic has its own symbol and the renderer is a SimpleRenderer
    /// without a symbol, since nothing could be drawn.
    /// </summary>
    private static string GetLayerJsonForType(this GraphicsLayer layer, GeometryType geomType, IEnumerable<Graphic> graphics)
    {
      if (graphics == null || !graphics.Any() || graphics.All(g => g.Symbol == null) &&
        (layer.Renderer != null && layer.Renderer is SimpleRenderer && ((SimpleRenderer)layer.Renderer).Symbol == null))
        return null;

      StringBuilder sb = new StringBuilder();
      using (StringWriter stringWriter = new StringWriter(sb))
      using (JsonWriter writer = new JsonWriter(stringWriter))
      {
        writer.StartObject();
        writer.StartProperty("layerDefinition");
        writer.StartObject();
        // Unknown geometry types omit geometryType. Other types are written as "esriGeometry" plus
        // the enum name, for example esriGeometryPolygon.
        if (geomType != GeometryType.Unknown)
          writer.WriteProperty("geometryType", string.Format("esriGeometry{0}", geomType));

        // Only renderers that read attributes need field definitions.
        bool hasFields = layer.Renderer is UniqueValueRenderer || layer.Renderer is ClassBreaksRenderer || layer.Renderer is TemporalRenderer;
        if (layer.Renderer != null)
        {
          if (layer.Renderer is UniqueValueRenderer)
          {
            UniqueValueRenderer originalRenderer = layer.Renderer as UniqueValueRenderer;
            if (originalRenderer.Fields != null)
              writer.WriteProperty("typeIdField", originalRenderer.Fields.FirstOrDefault());
          }
          else if (layer.Renderer is TemporalRenderer)
          {
            TemporalRenderer temporalRenderer = layer.Renderer as TemporalRenderer;

            string ti = GetTimeInfoJson(temporalRenderer);
            if (!string.IsNullOrEmpty(ti))
            {
              writer.StartProperty("timeInfo");
              writer.WriteJsonValue(ti);
            }
          }

          string drawingInfo = GetDrawingInfoJson(layer.Renderer, layer.Opacity);
          if (!string.IsNullOrEmpty(drawingInfo))
          {
            writer.StartProperty("drawingInfo");
            writer.WriteJsonValue(drawingInfo);
          }
        }

        var fields = new List<FieldInfo>();

        if (hasFields)
        {
          IEnumerable<string> fieldNames = GetRendererFields(layer.Renderer);
          if (fieldNames.Any())
          {
            // Field definitions come only from the attributes of the first graphic in the group.
            // Only attributes whose key is named by the renderer are kept.
            var firstAttributes = graphics.Select(g => g.Attributes).Distinct().FirstOrDefault();

            if (firstAttributes != null)
            {
              foreach (var item in firstAttributes)
              {
                if (fieldNames.Any(f => f == item.Key))
                {
                  FieldType type = GetFieldType(item.Value);

                  // Text and date fields get a length of 1, and other types get no length. The
                  // type is inferred from the runtime value, so a null value gives Unknown.
                  if (type == FieldType.Text || type == FieldType.Date)
                    fields.Add(new FieldInfo(item.Key, item.Key, type, 1, true, true, null));
                  else
                    fields.Add(new FieldInfo(item.Key, item.Key, type, null, true, true, null));
                }
              }
            }

            // Once the renderer names fields, fields is written even if no attribute matched, and
            // it can be an empty array.
            writer.StartProperty("fields");
            writer.WriteJsonArrayValue(fields.Select(f => f.ToJson()));
          }
        }
        // Closes layerDefinition before featureSet is written as its sibling.
        writer.EndObject();

        FeatureSet fs = new FeatureSet(graphics, fields, null);
        // The features are serialized with the Geonormalize flag.
        string featureJson = fs.ToJson(CoreJsonFlags.Geonormalize);
        if (!string.IsNullOrEmpty(featureJson))
        {
          writer.StartProperty("featureSet");
          writer.WriteJsonValue(featureJson);
        }

        writer.EndObject();
      }
      return sb.ToString();
    }

    /// <summary>
    /// Lazily yields the attribute field names that a renderer reads. Temporal renderers yield
    /// their track ID field, then recurse into the track, latest-observation and observation
    /// renderers. A null renderer matches no branch and yields nothing.
    /// </summary>
    private static IEnumerable<string> GetRendererFields(Renderer renderer)
    {
      if (renderer is UniqueValueRenderer)
      {
        var uvr = renderer as UniqueValueRenderer;
        if (uvr.Fields != null)
          foreach (var f in uvr.Fields)
            yield return f;
      }
      else if (renderer is ClassBreaksRenderer)
      {
        ClassBreaksRenderer cbr = renderer as ClassBreaksRenderer;
        // A class breaks renderer yields its Field even when that field is null or empty.
        yield return cbr.Field;
      }
      else if (renderer is TemporalRenderer)
      {
        TemporalRenderer tr = renderer as TemporalRenderer;

        if (!string.IsNullOrWhiteSpace(tr.TrackIdField))
          yield return tr.TrackIdField;

        var trf = GetRendererFields(tr.TrackRenderer);
        if (trf != null)
          foreach (var f in trf)
            yield return f;

        trf = GetRendererFields(tr.LatestObservationRenderer);
        if (trf != null)
          foreach (var f in trf)
            yield return f;

        trf = GetRendererFields(tr.ObservationRenderer);
        if (trf != null)
          foreach (var f in trf)
            yield return f;

      }
    }

    /// <summary>
    /// Builds the feature collection layer JSON for features queried from a local feature table. It
    /// returns null when there are no features, no table, no schema, or no usable renderer.
    /// </summary>
    private static string GetFeatureSetJson(this FeatureLayer layer, IEnumerable<Feature> features)
    {
      if (features == null || !features.Any() || layer.FeatureTable == null)
        return null;
      if (layer.FeatureTable == null)
        return null;

      // The layer renderer wins over the table's default renderer.
      var renderer = layer.Renderer ?? layer.FeatureTable.DefaultRenderer;

      if (renderer == null || (renderer is SimpleRenderer && (renderer as SimpleRenderer).Symbol == null))
        return null;
      if (layer.FeatureTable.Schema == null)
        return null;

      GeometryType geomType = layer.FeatureTable.GeometryType;
      // Unlike the graphics path, fields come from the full table schema and not from sampled
      // attribute values.
      IEnumerable<FieldInfo> fieldList = layer.FeatureTable.Schema.Fields;

      StringBuilder sb = new StringBuilder();
      using (StringWriter stringWriter = new StringWriter(sb))
      using (JsonWriter writer = new JsonWriter(stringWriter))
      {
        writer.StartObject();
        writer.StartProperty("layerDefinition");
        writer.StartObject();
        writer.WriteProperty("geometryType", string.Format("esriGeometry{0}", geomType));
        bool hasFields = renderer is UniqueValueRenderer || renderer is ClassBreaksRenderer || renderer is TemporalRenderer;

        if (renderer is UniqueValueRenderer)
        {
          UniqueValueRenderer originalRenderer = renderer as UniqueValueRenderer;
          if (originalRenderer.Fields != null)
            writer.WriteProperty("typeIdField", originalRenderer.Fields.FirstOrDefault());
        }
        else if (renderer is TemporalRenderer)
        {
          TemporalRenderer temporalRenderer = renderer as TemporalRenderer;

          string ti = GetTimeInfoJson(temporalRenderer);
          if (!string.IsNullOrEmpty(ti))
          {
            writer.StartProperty("timeInfo");
            writer.WriteJsonValue(ti);
          }
        }

        string drawingInfo = GetDrawingInfoJson(renderer, layer.Opacity);
        if (!string.IsNullOrEmpty(drawingInfo))
        {
          writer.StartProperty("drawingInfo");
          writer.WriteJsonValue(drawingInfo);
        }

        // Every schema field is written, but only when the renderer reads attributes.
        if (hasFields && fieldList != null)
        {
          writer.StartProperty("fields");
          writer.WriteJsonArrayValue(fieldList.Select(f => f.ToJson()));
        }
        writer.EndObject();

        FeatureSet fs = new FeatureSet(features, fieldList, null);
        string featureJson = fs.ToJson(CoreJsonFlags.Geonormalize);
        if (!string.IsNullOrEmpty(featureJson))
        {
          writer.StartProperty("featureSet");
          writer.WriteJsonValue(featureJson);
        }

        writer.EndObject();
      }
      return sb.ToString();
    }

    /// <summary>
    /// Returns {"trackIdField": name} for a temporal renderer with a track ID field. It returns
    /// null for a null renderer or an empty field.
    /// </summary>
    private static string GetTimeInfoJson(TemporalRenderer temporalRenderer)
    {
      if (temporalRenderer == null || string.IsNullOrEmpty(temporalRenderer.TrackIdField))
        return null;

      StringBuilder sb = new StringBuilder();
      using (StringWriter stringWriter = new StringWriter(sb))
      using (JsonWriter writer = new JsonWriter(stringWriter))
      {
        writer.StartObject();
        writer.WriteProperty("trackIdField", temporalRenderer.TrackIdField);
        writer.EndObject();
      }
      return sb.ToString();
    }

    /// <summary>
    /// Wraps the renderer JSON with a transparency value. Temporal renderer JSON is returned as is,
    /// without the wrapper, so no transparency is added for it.
    /// </summary>
    private static string GetDrawingInfoJson(Renderer renderer, double opacity)
    {
      if (renderer == null)
        return null;
      string rendererJson = renderer.ToJson();
      if (string.IsNullOrEmpty(rendererJson))
        return null;

      if (renderer is TemporalRenderer)
        return rendererJson;

      StringBuilder sb = new StringBuilder();
      using (StringWriter stringWriter = new StringWriter(sb))
      using (JsonWriter writer = new JsonWriter(stringWriter))
      {
        writer.StartObject();
        // Opacity 0 to 1 is turned into a transparency percentage. For example, opacity 0.25 gives
        // 75.
        writer.WriteProperty("transparency", 100 - (opacity * 100));
        writer.StartProperty("renderer");
        writer.WriteJsonValue(rendererJson);
        writer.EndObject();
      }

      return sb.ToString();
    }

    /// <summary>
    /// Adds a token to a URL as a query parameter. It returns null for a null URL, and the URL
    /// unchanged when no token can be found.
    /// </summary>
    private static string AppendToken(string url, string token)
    {
      if (url == null)
        return null;
      if (string.IsNullOrEmpty(token))
      {
        // With no token given, the identity manager's stored credential for this URL is used when
        // there is one.
        TokenCredential tc = IdentityManager.Current.FindCredential(url);
        if (tc != null)
          token = tc.Token;
      }
      if (string.IsNullOrEmpty(token))
        return url;
      else
      {
        // The separator depends on whether the URL already has a query string: without '?' it
        // appends "?token=abc", and with one it appends "&token=abc".
        if (!url.Contains("?"))
          return string.Format("{0}?token={1}", url, token);
        else
          return string.Format("{0}&token={1}", url, token);
      }
    }

    /// <summary>
    /// Matches the exact runtime type only, so a subclass of one of these geometries maps to
    /// Unknown.
    /// </summary>
    private static GeometryType ToGeometryType(Type type)
    {
      if (type == typeof(MapPoint))
        return GeometryType.Point;
      else if (type == typeof(Multipoint))
        return GeometryType.Multipoint;
      else if (type == typeof(Polyline))
        return GeometryType.Polyline;
      else if (type == typeof(Polygon))
        return GeometryType.Polygon;
      else if (type == typeof(Envelope))
        return GeometryType.Envelope;
      else
        return GeometryType.Unknown;
    }

    /// <summary>
    /// Maps a CLR value's runtime type to a field type, and it returns Unknown for null or any
    /// unlisted type. Both int and long map to Int32.
    /// </summary>
    private static FieldType GetFieldType(object valueObject)
    {
      if (valueObject == null)
        return FieldType.Unknown;

      Type dataType = valueObject.GetType();

      if (dataType == typeof(DateTime))
        return FieldType.Date;

      if (dataType == typeof(double))
        return FieldType.Float64;

      if (dataType == typeof(int) || dataType == typeof(long))
        return FieldType.Int32;

      if (dataType == typeof(float))
        return FieldType.Float32;

      if (dataType == typeof(short))
        return FieldType.Int16;

      if (dataType == typeof(string))
        return FieldType.Text;

      return FieldType.Unknown;
    }

    /// <summary>
    /// Adds every ancestor of id to visibleIds by finding the layers whose SubLayerIds contain it.
    /// Each parent's own ancestors are added before the parent, so the list runs from the outermost
    /// group inward.
    /// </summary>
    private static void AddParentID(IEnumerable<LayerServiceInfo> layers, int id, List<int> visibleIds)
    {
      if (layers != null)
      {
        foreach (var info in layers)
        {
          if (info.SubLayerIds != null && info.SubLayerIds.Contains(id))
          {
            // The recursion runs before the Add, which is what puts outer groups ahead of inner
            // ones.
            AddParentID(layers, info.ID, visibleIds);
            visibleIds.Add(info.ID);
          }
        }
      }
    }

    /// <summary>
    /// Adds every descendant of id, deepest first. Each child's own children are added before the
    /// child itself.
    /// </summary>
    private static void AddChildIDs(IEnumerable<LayerServiceInfo> layers, int id, List<int> visibleIds)
    {
      if (layers != null)
      {
        foreach (var info in layers)
        {
          // Only the entry whose ID matches is expanded, and layers without sublayers add nothing.
          if (info.SubLayerIds != null && info.ID == id)
            foreach (var subId in info.SubLayerIds)
            {
              AddChildIDs(layers, subId, visibleIds);
              visibleIds.Add(subId);
            }
        }
      }
    }
    #endregion
  }
}
