using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Client.FeatureService.Editing
{
  /// <summary>
  /// Set all graphics in the GraphicsLayers to not selected.
  /// If the FeatureLayer is in SelectionOnly mode, remove the graphics from the layer.
  /// </summary>
  internal sealed class ClearSelection
  {
    /// <summary>
    /// The map containing the graphics for editing
    /// </summary>
    public Map Map { get; set; }


    /// <summary>
    /// Collection of GraphicsLayers that contains graphics to clear
    /// </summary>
    public IList<GraphicsLayer> Layers { get; set; }

    /// <summary>
    /// Clear the selection of all graphics
    /// </summary>
    public void Invoke()
    {
      // Does nothing without a map; Layers must be non-null once Map is set, though null entries
      // are skipped.
      if (Map != null)
      {
        foreach (var layer in Layers)
        {
          if (layer != null)
          {
            if (layer is FeatureLayer)
            {
              FeatureLayer featureLayer = layer as FeatureLayer;
              // if the layer is in selectionOnly, then it should be deleted
              if (featureLayer.Mode == FeatureLayer.QueryMode.SelectionOnly)
              {
                // Walks backwards so removing a graphic does not shift the indexes still to be
                // visited.
                for (int i = featureLayer.Graphics.Count - 1; i >= 0; i--)
                {
                  Graphic graphic = featureLayer.Graphics[i];
                  // Flags the graphic before removal so the editor ignores this removal rather
                  // than treating it as a delete to post.
                  graphic.SetValue(FeatureLayer.EditorIgnoreProperty, true);
                  featureLayer.Graphics.Remove(graphic);
                }
                // A SelectionOnly layer is emptied, so there is nothing left to unselect below.
                continue;
              }
            }

            foreach (Graphic graphic in layer.Graphics)
            {
              graphic.Selected = false;
            }
          }
        }
      }
    }
  }
}
