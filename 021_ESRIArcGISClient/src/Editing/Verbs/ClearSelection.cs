/*
 * Clears the selection across a list of layers on a map. Feature layers in selection-only mode
 * lose every graphic. Any other layer keeps its graphics and has each one deselected.
 */
using System.Collections.Generic;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Editing;

namespace ESRI.ArcGIS.Client.Editing.Verbs
{
    internal sealed class ClearSelection
    {
        /// <summary>
        /// Gets or sets the map
        /// </summary>
        public Map Map { get; set; }

        /// <summary>
        /// Resets selected graphics in layers
        /// </summary>
        public void Invoke()
        {
            if (Map != null)
            {
                foreach (GraphicsLayer layer in Layers)
                {
                    if (layer != null)
                    {
                        if (layer is FeatureLayer)
                        {
                            var fl = layer as FeatureLayer;
                            if (fl.Mode == FeatureLayer.QueryMode.SelectionOnly)
                            {
                                // Walks from the end so that removing graphics does not shift the
                                // ones still to visit. Each graphic is flagged with
                                // EditorIgnoreProperty before it is removed.
                                for (int g = fl.Graphics.Count - 1; g >= 0; g--)
                                {
                                    Graphic graphic = fl.Graphics[g];
                                    graphic.SetValue(FeatureLayer.EditorIgnoreProperty, true);
                                    fl.Graphics.Remove(graphic);
                                }
                                // Skips the deselect loop, because this layer now holds no
                                // graphics.
                                continue;
                            }
                        }
                        // Reached by layers that are not feature layers and by feature layers in
                        // any mode other than selection-only.
                        foreach (Graphic g in layer.Graphics)
                        {
                            g.Selected = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Layers to evaluate
        /// </summary>
        public IList<GraphicsLayer> Layers { get; set; }
    }
}
