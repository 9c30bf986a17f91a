using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client.Printing.Utils.Json;

namespace ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers
{
  /// <summary>
  /// Serializer for ArcGISDynamicMapServiceLayer layer.
  /// </summary>
  internal class ArcGISDynamicSerializer : IWebMapSerializable
  {
    /// <summary>
    /// Supported layer type.
    /// </summary>
    Type IWebMapSerializable.SupportedLayerType
    {
      get { return typeof(ArcGISDynamicMapServiceLayer); }
    }

    /// <summary>
    /// Web Map type name.
    /// </summary>
    /// <param name="layer">Layer to get the Web Map type name for.</param>
    /// <returns>Layer type</returns>
    string IWebMapSerializable.WebMapTypeName(Layer layer)
    {
      // Returning null leaves the web-map type unset for this layer.
      return null;
    }

    /// <summary>
    /// Convert to Web Map layer.
    /// </summary>
    /// <param name="layer">Layer to convert.</param>
    /// <returns><code>JsonObject</code> representation of the layer.</returns>
    JsonObject  IWebMapSerializable.ToWebMapLayer(Layer layer)
    {
        ArcGISDynamicMapServiceLayer arcGISdynamicMapLayer = layer as ArcGISDynamicMapServiceLayer;
        if (arcGISdynamicMapLayer == null)
        throw new ArgumentNullException("Layer");
            
        List<KeyValuePair<string, JsonValue>> jsonValues = new List<KeyValuePair<string, JsonValue>>();
        //Url
        jsonValues.Add(JsonHelper.CreateJsonProperty("url", JsonHelper.AppendTokenString(arcGISdynamicMapLayer.Url, arcGISdynamicMapLayer.Token)));

        //Common layer properties
        jsonValues.AddRange(JsonHelper.CreateCommonLayerProperties(layer));

        // Existing dynamic layer infos are preferred; they are built from the service layer infos
        // only when a layers command is needed and none were set.
        DynamicLayerInfoCollection layerInfos = arcGISdynamicMapLayer.DynamicLayerInfos;
        // A layers command is sent when the service supports dynamic layers and custom infos or
        // drawing options exist, or when layer definitions exist.
        bool needsExportCommand = arcGISdynamicMapLayer.SupportsDynamicLayers && (arcGISdynamicMapLayer.DynamicLayerInfos != null || arcGISdynamicMapLayer.LayerDrawingOptions != null);
        bool needsVisibleLayerCommand = arcGISdynamicMapLayer.LayerDefinitions != null && arcGISdynamicMapLayer.LayerDefinitions.Count > 0;
        if (needsExportCommand || needsVisibleLayerCommand)
        {
            if (layerInfos == null)
                layerInfos = arcGISdynamicMapLayer.CreateDynamicLayerInfosFromLayerInfos();
        }   
        if (needsExportCommand || needsVisibleLayerCommand)
        {
          // With VisibleLayers null, only layers visible by default are sent; otherwise only those
          // whose ID is listed.
          var selectedLayers = layerInfos
              .Where(a => (
                //If there are no visible layers, only send layers that are visible by default
                (arcGISdynamicMapLayer.VisibleLayers == null && a.DefaultVisibility) ||
                //If there are visible layers, look to see if this layer is visible
                (arcGISdynamicMapLayer.VisibleLayers != null && arcGISdynamicMapLayer.VisibleLayers.Contains(a.ID))
                )).ToList();

            //Allow scaleDependentLayers if we can, so we don't break printing on maps with scale dependent layers
            IList<DynamicLayerInfo> serializedLayers = selectedLayers;
            // Scale filtering applies only when a scale was set; NaN, the default, keeps every
            // selected layer.
            if (needsExportCommand && !double.IsNaN(this.Scale))
            { 
                // A zero MinScale or MaxScale means no limit. For example, at scale 50000 a layer
                // with MinScale 100000 and MaxScale 10000 is kept, but one with MinScale 25000 is
                // dropped.
                serializedLayers = selectedLayers.Where(a => 
                    (a.MaxScale == 0 || a.MaxScale <= this.scale) &&
                    (a.MinScale >= this.scale || a.MinScale == 0)).ToList();
                // When no layer is in range at this scale, the whole layer is left out by
                // returning null.
                if (serializedLayers.Count == 0) return null;
            }

            //Generate the layers command
            string lyrCommand = JsonWriter.GenerateDynamicLayersParameter(
                arcGISdynamicMapLayer.LayerDrawingOptions,
                serializedLayers, 
                arcGISdynamicMapLayer.VisibleLayers, 
                arcGISdynamicMapLayer.LayerDefinitions, 
                Scale,
                arcGISdynamicMapLayer.LayerTimeOptions,
                true);
            jsonValues.Add(JsonHelper.CreateJsonProperty("layers", JsonValue.Parse(lyrCommand)));
        }
        // Without the export command, visibility is sent as a list of IDs, widened so that every
        // parent group and every descendant of a visible ID is also visible.
        if (!needsExportCommand && arcGISdynamicMapLayer.VisibleLayers != null)
        {//Add visibleLayers command for non AGS dynamic layers
            IEnumerable<int> ids = arcGISdynamicMapLayer.VisibleLayers;
            var visibleIds = new List<int>();
            foreach (var id in ids)
            {
                AddParentId(arcGISdynamicMapLayer.Layers, id, visibleIds);
                AddChildIds(arcGISdynamicMapLayer.Layers, id, visibleIds);
            }
            // The original IDs are merged in after their relatives and duplicates are removed;
            // when no relatives are found the list is sent unchanged.
            if (visibleIds.Count > 0)
            {
                visibleIds.AddRange(ids);
                ids = visibleIds.Distinct();
            }
            jsonValues.Add(JsonHelper.CreateJsonProperty("visibleLayers", ids));
        }

        //Add geodatabase version only if its non empty
        if (!string.IsNullOrWhiteSpace(arcGISdynamicMapLayer.GdbVersion))
            jsonValues.Add(JsonHelper.CreateJsonProperty("gdbVersion", arcGISdynamicMapLayer.GdbVersion));

        return new JsonObject(jsonValues);
    }

    /// <summary>
    /// Adds every ancestor of id, outermost first, by walking up through the layers whose
    /// SubLayerIds contain it.
    /// </summary>
    private void AddParentId(IEnumerable<LayerInfo> layers, int id, List<int> visibleIds)
    {
        if (layers != null)
        {
            foreach (var layer in layers)
            {
                //Include all parents in the list
                if (layer.SubLayerIds != null && layer.SubLayerIds.Contains(id))
                {
                    AddParentId(layers, layer.ID, visibleIds);
                    visibleIds.Add(layer.ID);
                }
            }
        }
    }

    /// <summary>
    /// Adds every descendant of id depth-first, deepest first; a cycle in SubLayerIds would recurse
    /// without end.
    /// </summary>
    private void AddChildIds(IEnumerable<LayerInfo> layers, int id, List<int> visibleIds)
    {
        if (layers != null)
        {
            foreach (var layer in layers)
            {
                if (layer.SubLayerIds != null && layer.ID == id)
                {
                    //Include all the children in the list
                    foreach (int childId in layer.SubLayerIds)
                    {
                        AddChildIds(layers, childId, visibleIds);
                        visibleIds.Add(childId);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Internal Scale value for approximating the scale
    /// dependent layers
    /// </summary>
    internal double Scale
    {
        get
        {
            return this.scale;
        }
        set
        {
            this.scale = value;  
        }
    }

    /// <summary>
    /// NaN means no scale is known, which turns off scale filtering in ToWebMapLayer.
    /// </summary>
    private double scale = double.NaN;

    /// <summary>
    ///  Convert from Map layer.
    /// </summary>
    /// <param name="jsonObject">Web Map layer to convert.</param>
    /// <returns>ArcGISDynamicMapServiceLayer</returns>
    Layer IWebMapSerializable.FromWebMapLayer(JsonObject jsonObject)
    {
        if (jsonObject == null)
            return null;

        ArcGISDynamicMapServiceLayer layer = new ArcGISDynamicMapServiceLayer();
        JsonValue jsonValue;
        // Only url, opacity and visibleLayers are read back; other keys are ignored.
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

            else if (name == "visibleLayers")
            {
                JsonArray arr = jsonValue as JsonArray;
                List<int> visibleLayers = new List<int>();
                // Throws when visibleLayers is not an array, because arr would be null.
                foreach (JsonValue child in arr)
                {
                    visibleLayers.Add((int)child);
                }
                layer.VisibleLayers = visibleLayers.ToArray();
            }
        }

        return layer;
    }
  }
}
