/*
 * Static helpers for ordered layer lists. One picks which layer to select after the selected layer
 * is deleted. The other reports whether any non-basemap layer lies on one side of a given layer in
 * a collection. Both return null or false when an input is null or the layer is not in the list.
 */
using System.Collections.ObjectModel;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.WebMap;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public static class LayerUtils
    {
        /// <summary>
        /// Prefers the layer at the previous index and falls back to the next one. With five layers
        /// and index 0 selected it returns index 1, and with index 3 selected it returns index 2.
        /// With a single layer it returns null, because neither neighbour exists.
        /// </summary>
        public static Layer GetLayerToSelectAfterDelete(ObservableCollection<Layer> LayerCollection, Layer CurrentlySelectedLayer)
        {
            int targetIndex = -1;

            if (LayerCollection != null && CurrentlySelectedLayer != null)
            {
                var currentIndex = LayerCollection.IndexOf(CurrentlySelectedLayer);
                
                //if it is in the layer list
                if(currentIndex >= 0)
                {
                    if( currentIndex > 0 )
                    {
                        targetIndex = currentIndex - 1;
                    }
                
                    //then try the next layer if there wasn't one on top
                    if( targetIndex < 0 && currentIndex < LayerCollection.Count - 1 )
                    {
                        targetIndex = currentIndex + 1;
                    }
                
                    // targetIndex stays -1 when there is no neighbour, so this check sends that
                    // case to the null return.
                    if( targetIndex >= 0 && targetIndex < LayerCollection.Count )
                    {
                        return LayerCollection[targetIndex];
                    }
                }
            }
            return null;
        }

        public static bool HasNonBasemapLayerBeforeAfterIndex(Layer layer, LayerCollection collection, bool before)
        {
            // This method checks if the current layer in question has one or more operational layers in the specified direction.
            if (layer == null || collection == null)
            {
                return false;
            }

            int index = collection.IndexOf(layer);
            if (index < 0)
            {
                return false;
            }

            // When before is false the loop walks from index - 1 down to 0. When it is true it
            // walks from index + 1 to the end. Each layer's IsBaseMapProperty value is cast to
            // bool, and the first layer whose value is false ends the scan with true.
            if (!before)
            {
                // With before false and the layer at index 0, the loop body never runs and the
                // method returns false.
                for (int i = index - 1; i >= 0; i--)
                {
                    if (!(bool)collection[i].GetValue(Document.IsBaseMapProperty))
                    {
                        return true;
                    }
                }
            }
            else if (index < collection.Count - 1)
            {
                for (int i = index + 1; i < collection.Count; i++)
                {
                    if (!(bool)collection[i].GetValue(Document.IsBaseMapProperty))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
