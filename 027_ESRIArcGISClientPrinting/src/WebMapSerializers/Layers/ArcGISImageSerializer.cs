/*
 * Converts an image service layer to and from a web map JSON object. ToWebMapLayer writes the
 * tokenized url and the common layer properties, then the format and interpolation, then optional
 * compression, bands, rules and no-data settings, adding each only when set. FromWebMapLayer does
 * the reverse, walking each key of the JSON object, skipping null values and ignoring keys it does
 * not know. Nested rule objects are handed to the private MosaicRuleFromJson and
 * RenderingRuleFromJson readers. When writing, each rule is instead reparsed from its own ToJson
 * output.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Printing.Utils.Json;

namespace ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers
{
  /// <summary>
  /// Serializer for ArcGISImageServiceLayer layer.
  /// </summary>
  internal class ArcGISImageSerializer : IWebMapSerializable
  {

    #region Image service JSON setters

    /// <summary>
    /// Builds a rendering rule from its JSON form and is also used by MosaicRuleFromJson for a
    /// nested item rendering rule. Callers pass the value through "as JsonObject", so a null or
    /// non-object value yields a null rule rather than an empty one.
    /// </summary>
    private RenderingRule RenderingRuleFromJson(JsonObject jsonObject)
    {
      if (jsonObject == null)
        return null;

      RenderingRule renderingRule = new RenderingRule();

      JsonValue jsonValue;
      foreach (string name in jsonObject.Keys)
      {
        jsonValue = null;
        jsonObject.TryGetValue(name, out jsonValue);
        if (jsonValue == null) continue;
        if (name == "rasterFunction")
          renderingRule.RasterFunctionName = (string)jsonValue;

        else if (name == "rasterFunctionArguments")
        {
                    // Arguments are kept only when the value is an object. Each argument is stored
                    // as its raw JsonValue without conversion. Unlike the outer loop, a key whose
                    // value comes back null is still stored, with a null entry.
                    var jObj = jsonValue as JsonObject;
                    if (jObj != null)
                    {
                        var rasterFunctionArguments = new Dictionary<string, object>();
                        foreach (string argProperty in jObj.Keys)
                        {
                            // The shared jsonValue variable is reset here and again at the top of
                            // each outer pass, so reusing it inside this loop does not leak values
                            // between keys.
                            jsonValue = null;
                            jObj.TryGetValue(argProperty, out jsonValue);
                            rasterFunctionArguments[argProperty] = jsonValue;
                        }
                        renderingRule.RasterFunctionArguments = rasterFunctionArguments;
                    }
        }

        else if (name == "variableName")
          renderingRule.VariableName = (string)jsonValue;
      }

      return renderingRule;
    }

    /// <summary>
    /// Builds a mosaic rule from its JSON form, returning null for a null object. Scalar keys are
    /// cast straight to their property types. Arrays become int arrays, viewpoint becomes a
    /// MapPoint, and a nested renderingRule is read by RenderingRuleFromJson.
    /// </summary>
    private MosaicRule MosaicRuleFromJson(JsonObject jsonObject)
    {
      if (jsonObject == null)
        return null;

      MosaicRule mosaicRule = new MosaicRule();

      JsonValue jsonValue;
      foreach (string name in jsonObject.Keys)
      {
        jsonValue = null;
        jsonObject.TryGetValue(name, out jsonValue);
        if (jsonValue == null) continue;
        if (name == "mosaicMethod")
          mosaicRule.MosaicMethod = (string)jsonValue;

        else if (name == "where")
          mosaicRule.Where = (string)jsonValue;

        else if (name == "sortField")
          mosaicRule.SortField = (string)jsonValue;

        else if (name == "sortValue")
          mosaicRule.SortValue = (object)jsonValue;

        else if (name == "ascending")
          mosaicRule.Ascending = (bool)jsonValue;

        else if (name == "lockRasterIds")
        {
          // Each array element is cast to int and the collected list replaces LockRasterIds as a
          // new array.
          JsonArray arr = jsonValue as JsonArray;
          List<int> lockRasterIds = new List<int>();
          foreach (JsonValue child in arr)
          {
            lockRasterIds.Add((int)child);
          }
          mosaicRule.LockRasterIds = lockRasterIds.ToArray();
        }

        else if (name == "viewpoint")
        {
          // The viewpoint is built only when the value is an object. Within spatialReference, each
          // of wkt and wkid replaces the point's SpatialReference. So when both are present, the
          // one that comes later in key order wins.
          JsonObject pnt = jsonValue as JsonObject;
          if (pnt != null)
          {
            MapPoint mapPoint = new MapPoint();
            foreach (string pntProperty in pnt.Keys)
            {
              jsonValue = null;
              pnt.TryGetValue(pntProperty, out jsonValue);
              if (jsonValue == null) continue;
              if (pntProperty == "x")
                mapPoint.X = (double)(double)jsonValue;

              else if (pntProperty == "y")
                mapPoint.Y = (double)(double)jsonValue;

              else if (pntProperty == "spatialReference")
              {
                JsonObject sr = jsonValue as JsonObject;
                if (sr != null)
                {
                  foreach (string srProperty in sr.Keys)
                  {
                    jsonValue = null;
                    sr.TryGetValue(srProperty, out jsonValue);
                    if (jsonValue == null) continue;
                    if (srProperty == "wkt")
                      mapPoint.SpatialReference = new SpatialReference((string)jsonValue);

                    else if (srProperty == "wkid")
                      mapPoint.SpatialReference = new SpatialReference((int)jsonValue);
                  }
                }
              }
            }
            // The point is assigned even when none of x, y or spatialReference matched, which
            // leaves a default MapPoint as the viewpoint.
            mosaicRule.Viewpoint = mapPoint;
          }
        }

        else if (name == "fids")
        {
          JsonArray arr = jsonValue as JsonArray;
          List<int> fids = new List<int>();
          foreach (JsonValue child in arr)
          {
            fids.Add((int)child);
          }
          mosaicRule.FIDs = fids.ToArray();
        }

        else if (name == "mosaicOperation")
          mosaicRule.MosaicOperation = (string)jsonValue;

        else if (name == "renderingRule")
          mosaicRule.ItemRenderingRule = RenderingRuleFromJson(jsonValue as JsonObject);
      }

      return mosaicRule;
    }

    #endregion

    /// <summary>
    /// Supported layer type.
    /// </summary>
    Type IWebMapSerializable.SupportedLayerType
    {
      get { return typeof(ArcGISImageServiceLayer); }
    }


    /// <summary>
    /// Web Map type name.
    /// </summary>
    /// <param name="layer">Layer to get the Web Map type name for.</param>
    /// <returns>Layer type</returns>
    string IWebMapSerializable.WebMapTypeName(Layer layer)
    {
      return null;
    }

    /// <summary>
    /// Convert to Web Map layer.
    /// </summary>
    /// <param name="layer">Layer to convert.</param>
    /// <returns><code>JsonObject</code> representation of the layer.</returns>
    JsonObject IWebMapSerializable.ToWebMapLayer(Layer layer)
    {
      // The as-cast sends both a null layer and a layer of another type to the same
      // ArgumentNullException.
      ArcGISImageServiceLayer arcGISImageLayer = layer as ArcGISImageServiceLayer;
      if (arcGISImageLayer == null)
        throw new ArgumentNullException("layer");

      List<KeyValuePair<string, JsonValue>> jsonValues = new List<KeyValuePair<string, JsonValue>>();
      //Url
      jsonValues.Add(JsonHelper.CreateJsonProperty("url", JsonHelper.AppendTokenString(arcGISImageLayer.Url, arcGISImageLayer.Token)));
      //Opacity, MinScale, MaxScale, etc
      jsonValues.AddRange(JsonHelper.CreateCommonLayerProperties(layer));

      // The format is the enum name lower-cased. FromWebMapLayer parses it case-insensitively, so
      // this casing still reads back.
      jsonValues.Add(JsonHelper.CreateJsonProperty("format", string.Format("{0}", arcGISImageLayer.ImageFormat).ToLowerInvariant()));
      // The interpolation enum name gets an "RSP_" prefix, which FromWebMapLayer strips before
      // parsing. A member named X is written as "RSP_X".
      jsonValues.Add(JsonHelper.CreateJsonProperty("interpolation", string.Format("RSP_{0}", arcGISImageLayer.Interpolation)));
      if (arcGISImageLayer.CompressionQuality != null)
        jsonValues.Add(JsonHelper.CreateJsonProperty("compressionQuality", arcGISImageLayer.CompressionQuality.Value));
      if (arcGISImageLayer.BandIds != null)
        jsonValues.Add(JsonHelper.CreateJsonProperty("bandIds", arcGISImageLayer.BandIds));

      //MosaicRule
      if (arcGISImageLayer.MosaicRule != null)
        jsonValues.Add(JsonHelper.CreateJsonProperty("mosaicRule", JsonValue.Parse(arcGISImageLayer.MosaicRule.ToJson())));

      //RenderingRule
      if (arcGISImageLayer.RenderingRule != null)
        jsonValues.Add(JsonHelper.CreateJsonProperty("renderingRule", JsonValue.Parse(arcGISImageLayer.RenderingRule.ToJson())));

      //NoData
      if (arcGISImageLayer.NoDataColor != null || arcGISImageLayer.NoData != null)
      {
        // When both are set, a no-data color takes precedence over the numeric value and is
        // written as "R,G,B", so red 255, green 0, blue 0 gives "255,0,0". A numeric value uses
        // the invariant culture, so 0.5 is written "0.5" whatever the current culture.
        string noDataString = (arcGISImageLayer.NoDataColor != null) ?
          string.Format("{0},{1},{2}", arcGISImageLayer.NoDataColor.Value.R, arcGISImageLayer.NoDataColor.Value.G, arcGISImageLayer.NoDataColor.Value.B) :
          string.Format(CultureInfo.InvariantCulture,"{0}", arcGISImageLayer.NoData.Value);
        jsonValues.Add(JsonHelper.CreateJsonProperty("noData", noDataString));
        // Any other interpretation is written as "esriNoData" followed by its enum name.
        if (arcGISImageLayer.NoDataInterpretation != NoDataInterpretation.MatchAny)//matchAny is the current default
          jsonValues.Add(JsonHelper.CreateJsonProperty("noDataInterpretation", string.Format("esriNoData{0}", arcGISImageLayer.NoDataInterpretation)));
      }


      return new JsonObject(jsonValues);
    }

    ///<summary>
    /// Convert from Map layer.
    /// </summary>
    /// <param name="jsonObject">Web Map layer to convert.</param>
    /// <returns>ArcGISImageServiceLayer</returns>
    Layer IWebMapSerializable.FromWebMapLayer(JsonObject jsonObject)
    {
      // Null input yields a null layer. Keys that are absent leave the new layer's properties at
      // their constructor defaults.
      if (jsonObject == null)
        return null;
      ArcGISImageServiceLayer layer = new ArcGISImageServiceLayer();

      JsonValue jsonValue;
      string imageFormatStr, interpolationStr;
      foreach (string name in jsonObject.Keys)
      {
        jsonValue = null;
        jsonObject.TryGetValue(name, out jsonValue);
        if (jsonValue == null) continue;
        if (name == "url")
          layer.Url = (string)jsonValue;

        //Common Layer properties
        else if (name == "opacity")
          layer.Opacity = (double)(double)jsonValue;

        //ArcGISImageServiceLayer properties
        else if (name == "format")
        {
          imageFormatStr = (string)jsonValue;
          // An empty format string keeps the default ImageFormat. Enum.Parse throws for a name
          // that matches no enum member, ignoring case.
          if (!string.IsNullOrEmpty(imageFormatStr))
            layer.ImageFormat = (ArcGISImageServiceLayer.ImageServiceImageFormat)Enum.Parse(typeof(ArcGISImageServiceLayer.ImageServiceImageFormat), imageFormatStr, true);
        }
        else if (name == "interpolation")
        {
          interpolationStr = (string)jsonValue;
          if (!string.IsNullOrEmpty(interpolationStr))
          {
            // Replace removes every "RSP_" occurrence, not only a leading one, before the
            // case-insensitive parse.
            interpolationStr = interpolationStr.Replace("RSP_", string.Empty);
            layer.Interpolation = (ArcGISImageServiceLayer.ImageServiceInterpolation)Enum.Parse(typeof(ArcGISImageServiceLayer.ImageServiceInterpolation), interpolationStr, true);
          }
        }
        else if (name == "compressionQuality")
          layer.CompressionQuality = (int)jsonValue;
        else if (name == "noData")
          layer.NoData = (double)(double)jsonValue;
        else if (name == "bandIds")
        {
          // Band ids are read element by element as ints and stored as a new array, mirroring how
          // bandIds is written.
          JsonArray arr = jsonValue as JsonArray;
          List<int> bandIds = new List<int>();
          foreach (JsonValue child in arr)
          {
            bandIds.Add((int)child);
          }
          layer.BandIds = bandIds.ToArray();
        }
        //Image service rule properties
        else if (name == "mosaicRule")
          layer.MosaicRule = MosaicRuleFromJson(jsonValue as JsonObject);
        else if (name == "renderingRule")
          layer.RenderingRule = RenderingRuleFromJson(jsonValue as JsonObject);
      }

      return layer;
    }
  }
}
