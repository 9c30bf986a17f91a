using System.Collections.Generic;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Client.FeatureService.Editing
{
  internal sealed class DeleteSelected
  {
    /// <summary>
    /// The map containing the layers and graphics to delete
    /// </summary>
    public Map Map { get; set; }

    /// <summary>
    /// Collection of GraphicsLayers that contains graphics to delete
    /// </summary>
    public IList<GraphicsLayer> Layers { get; set; }

    /// <summary>
    /// Delete the selected graphics
    /// </summary>
    public void Invoke()
    {
      if (Map != null)
      {
        foreach (var layer in Layers)
        {
          if (layer != null)
          {
            FeatureLayer featureLayer = layer as FeatureLayer;
            List<int> toBeDeleted = new List<int>();
            // Collects indexes from the end so the later RemoveAt calls, in descending order,
            // leave the remaining indexes valid.
            for (int i = layer.Graphics.Count - 1; i >= 0; i--)
            {
              var graphic = layer.Graphics[i];
              if (graphic.Selected)
              {
                // Graphics on plain GraphicsLayers are always deletable; FeatureLayers ask per
                // graphic.
                if (featureLayer == null || featureLayer.IsDeleteAllowed(graphic))
                  toBeDeleted.Add(i);
              }
            }
            if (toBeDeleted.Count > 0)
            {
              FeatureLayer fl = null;
              bool originalAutoSave = false;

              // There will likely be multiple updates - set autosave off and save once all are completed
              if (toBeDeleted.Count > 1 && layer is FeatureLayer)
              {
                fl = layer as FeatureLayer;
                if ((layer as FeatureLayer).AutoSave)
                {
                  fl.AutoSave = false;
                  originalAutoSave = true;
                }
              }

              foreach (int i in toBeDeleted)
              {
                layer.Graphics.RemoveAt(i);
              }

              // Saves once for the whole batch, then turns AutoSave back on only if it had been
              // on.
              if (fl != null)
              {
                if (originalAutoSave)
                {
                  fl.SaveEdits();
                  fl.AutoSave = true;
                }
              }
            }
          }
        }
      }
    }
  }
}
