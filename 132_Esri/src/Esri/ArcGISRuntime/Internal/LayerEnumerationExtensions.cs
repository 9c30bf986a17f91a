using System.Collections.Generic;
using Esri.ArcGISRuntime.Layers;

namespace Esri.ArcGISRuntime.Internal
{
  /// <summary>
  /// Extension methods for enumerating layers (including grouplayers)
  /// </summary>
  internal static class LayerEnumerationExtensions
  {
    /// <summary>Enumerates the layers, descending into the child layers of each GroupLayer.
    /// For InternalOnly enumeration the GroupLayer itself is returned before its children.</summary>
    /// <param name="layers">The enumerable collection of Layer or GroupLayer to be enumerated.</param>
    /// <param name="type">The kind of enumeration to perform.</param>
    internal static IEnumerable<Layer> EnumerateLayers(this IEnumerable<Layer> layers, LayerEnumerationType type)
    {
      // A null collection, including null ChildLayers, yields nothing instead of throwing.
      if (layers != null)
      {
        foreach (Layer layer in layers)
        {
          GroupLayer groupLayer = layer as GroupLayer;
          if (groupLayer != null)
          {
            // We are now exposing mid-level GroupLayers when enumerating InternalOnly layers.  This is exactly what we want for our IdentifyLayers
            // property, but could be unexpected if someone expects the returned layers to just be the leaf layers.
            if (type == LayerEnumerationType.InternalOnly)
            {
              yield return layer;
              foreach (Layer child in groupLayer.ChildLayers.EnumerateLayers(type))
                yield return child;
            }
            else
            {
              // Recursion has no cycle guard, so a group that contains itself never ends.
              foreach (Layer child in groupLayer.ChildLayers.EnumerateLayers(type))
                yield return child;
            }
          }
          else
          {
            yield return layer;
          }
        }
      }
    }
  }
}
