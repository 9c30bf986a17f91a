using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.WebMap;
using ESRI.ArcGIS.Client.Portal;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
  /// <summary>
  /// Helper methods for getting info needed to setup and add a temporary layer.
  /// </summary>
  public static class AddDataHelper
  {
    /// <summary>
    /// Set a unique layer ID if one is not already set.
    /// </summary>
    /// <param name="graphicsLayer">The graphics layer</param>
    /// <param name="layers">IEnumerable of layers to check against for a unique layer name</param>
    /// <param name="baseName">Base layer name to use when checking and naming a layer</param>
    public static void SetLayerNameAndID(GraphicsLayer graphicsLayer, IEnumerable<Layer> layers, string baseName = "Excel Layer")
    {
      if (graphicsLayer == null)
        return;

      // Layers that already have an ID are left untouched, including their name.
      if (string.IsNullOrEmpty(graphicsLayer.ID))
      {
        // A GUID in "N" format gives a 32-digit hex ID with no hyphens.
        graphicsLayer.ID = Guid.NewGuid().ToString("N");
        string layerName = LayerExtensibility.GetLayerName(graphicsLayer);
        if (!string.IsNullOrEmpty(layerName))
        {
          // The layer's own name is passed as the base, so baseName is not used by this method.
          string uniqueName = GetUniqueLayerName(graphicsLayer, layers, layerName);
          if (!string.Equals(uniqueName, layerName))
            LayerExtensibility.SetLayerName(graphicsLayer, uniqueName);
        }
      }
    }

    public static string GetUniqueLayerName(Layer addedLayer, IEnumerable<Layer> layers, string baseName)
    {
      // The added layer itself is skipped so it does not count as a clash with its own name.
      Layer nameMatch = layers.FirstOrDefault(layer => layer != addedLayer && string.Equals(baseName, LayerExtensibility.GetLayerName(layer)));
      if (nameMatch == null)
        return baseName;

      // Matches names holding the base name followed by digits, case-insensitive; e.g. base
      // "Sales" with "Sales 2" and "sales 7" present gives "Sales 8". If only "Sales" exists, no
      // match yields 0 and the result is "Sales 1".
      Regex regex = new Regex(string.Format(@"\s*?{0}\s*?(\d+)", Regex.Escape(baseName ?? string.Empty)), RegexOptions.IgnoreCase);
      int num = layers
        .Select(layer => LayerExtensibility.GetLayerName(layer))
        .Where(layerName => layerName != null)
        .Select(layerName => regex.Match(layerName))
        .Where(match => match.Success)
        .Select(match =>
        {
          int i = 0;
          return int.TryParse(match.Groups[1].Value, out i) ? i : 0;
        })
        .OrderBy(s => s)
        .LastOrDefault();
      return baseName + " " + ++num;
    }

    /// <summary>
    /// Same numbering as GetUniqueLayerName but over layer IDs, and always appends a number even
    /// when the base is unused.
    /// </summary>
    public static string GetUniqueLayerID(IEnumerable<Layer> layers, string baseName)
    {
      Regex regex = new Regex(string.Format(@"\s*?{0}\s*?(\d+)", Regex.Escape(baseName ?? string.Empty)), RegexOptions.IgnoreCase);
      int num = layers.Select(layer => layer.ID)
        .Where(layerName => layerName != null)
        .Select(layerName => regex.Match(layerName))
        .Where(match => match.Success)
        .Select(match =>
        {
          int i = 0;
          return int.TryParse(match.Groups[1].Value, out i) ? i : 0;
        })
        .OrderBy(s => s)
        .LastOrDefault();
      return baseName + " " + ++num;
    }

    /// <summary>
    /// Gets a string array of all of the column (field) names found in the publish parameters.
    /// </summary>
    /// <param name="publishParams">Publish Parameter dictionary.</param>
    /// <returns>string[] of all the field names found in tehose publish params.</returns>
    public static string[] GetColumnNamesFromPublishParams(IDictionary<string, object> publishParams)
    {
      if (publishParams == null)
        return null;

      var columnNamesList = new List<string>();
      // Expects "layerInfo" and its "fields" array to be present; a missing key throws
      // KeyNotFoundException.
      IDictionary<string, object> layerInfo = publishParams["layerInfo"] as IDictionary<string, object>;
      object[] fields = layerInfo["fields"] as System.Object[];
      // Null entries in fields are skipped; a missing "name" adds null.
      foreach (IDictionary<string, object> field in fields)
      {
        if (field != null)
          columnNamesList.Add(field["name"] as string);
      }
      return columnNamesList.ToArray();
    }

    public static string[] GetDoubleColumnNamesFromPublishParam(IDictionary<string, object> publishParams)
    {
      if (publishParams == null)
        return null;

      IDictionary<string, object> layerInfo = publishParams["layerInfo"] as IDictionary<string, object>;
      object[] fields = layerInfo["fields"] as System.Object[];

      var doubleFieldNamesList = new List<string>();
      foreach (IDictionary<string, object> field in fields)
      {
        if (field != null)
        {
          // Integer fields are included along with double fields, as both are numeric.
          if (Object.Equals(field["type"], "esriFieldTypeDouble") || Object.Equals(field["type"], "esriFieldTypeInteger"))
            doubleFieldNamesList.Add(field["name"] as string);
        }
      }
      return doubleFieldNamesList.ToArray();
    }

    public static void ProcessLayer(Dictionary<string, object> results, LayerCollection layers)
    {
      if (results.ContainsKey("featureCollection"))
      {
        var featureCollection = results["featureCollection"] as IDictionary<string, object>;
        if (featureCollection != null && featureCollection.ContainsKey("layers"))
        {
          // Process all the feature collection layers
          Queue<object> stack = new Queue<object>(featureCollection["layers"] as IEnumerable<object>);
          if (stack.Count > 0)
            ProcessFeatureCollectionLayers(stack, layers);
        }
      }
    }

    /// <summary>
    /// Recurses once per remaining layer; entries that are not dictionaries stop processing of the
    /// rest.
    /// </summary>
    private static void ProcessFeatureCollectionLayers(Queue<object> stack, LayerCollection layers)
    {
      // Pop the next layer off of the stack.
      var queueObj = stack.Dequeue() as IDictionary<string, object>;
      if (queueObj != null)
      {
        // Creates the feature layer from the featurCollection json.
        var serializer = new System.Web.Script.Serialization.JavaScriptSerializer { MaxJsonLength = 524288000 };
        string json = serializer.Serialize(queueObj);
        Layer esriLayer = FeatureLayer.FromJson(json);

        // Convert the layerDefinition into a PropertyDictionary, which will allow easier querying of 
        // the strongly typed webmap values.
        var layerDefinition = queueObj["layerDefinition"] as IDictionary<string, object>;
        if (esriLayer != null)
        {
          var wlp = new PropertyDictionary(layerDefinition);
          SetCommonLayerProperties(wlp, esriLayer);
          esriLayer.SetValue(Document.WebMapDataProperty, wlp);
          layers.Add(esriLayer);
        }

        if (stack.Count != 0)
          ProcessFeatureCollectionLayers(stack, layers);
      }
    }

    /// <summary>
    /// Set common webmap layer  properties based on the feature collections layerDefinition properties.
    /// By default, the featurecollection will not get this data set, so we have to set it here.
    /// </summary>
    /// <param name="l">PropertyDictionary (layerDefinition) that we need to parse to get the data needed.</param>
    /// <param name="layer">Layer the webmap data properties will be set on.</param>
    private static void SetCommonLayerProperties(PropertyDictionary l, Layer layer)
    {
      if (l.ContainsKey("visibility"))
        layer.Visible = l.GetValue<bool>("visibility");
      if (l.ContainsKey("itemId"))
        layer.ID = l["itemId"] as string;
      if (l.ContainsKey("opacity"))
        layer.Opacity = Convert.ToDouble(l["opacity"]);
    }
  }
}
