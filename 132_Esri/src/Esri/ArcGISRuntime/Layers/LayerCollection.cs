/*
 * Observable list of map layers that refuses null items and treats GroupLayer children as part of
 * one tree. Lookups and removals by ID or by reference descend into each group's ChildLayers,
 * which are themselves LayerCollections. Listing leaves or all layers is handed to
 * LayerEnumerationExtensions.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace Esri.ArcGISRuntime.Layers
{
  public class LayerCollection : ObservableCollection<Layer>
  {
    protected override void InsertItem(int index, Layer item)
    {
      // Add and Insert both reach InsertItem, so this guard together with the one in SetItem keeps
      // nulls out of the list.
      if (item == null)
        throw new ArgumentNullException();
      base.InsertItem(index, item);
    }

    protected override void SetItem(int index, Layer item)
    {
      if (item == null)
        throw new ArgumentNullException();
      base.SetItem(index, item);
    }

    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
      base.OnCollectionChanged(e);
    }

    protected override void ClearItems()
    {
      base.ClearItems();
    }

    public Layer this[string id]
    {
      get
      {
        // The search is depth-first: each layer is tested before its group's children, and the
        // first match in list order wins. With [GroupA containing ID x, Layer x], the lookup
        // returns GroupA's child; when nothing matches it returns null.
        foreach (Layer layer in (Collection<Layer>) this)
        {
          if (layer != null && layer.ID == id)
            return layer;
          GroupLayer groupLayer = layer as GroupLayer;
          if (groupLayer != null)
          {
            Layer layer1 = groupLayer.ChildLayers[id];
            if (layer1 != null)
              return layer1;
          }
        }
        return (Layer) null;
      }
    }

    public bool Remove(string id)
    {
      return this.RemoveFirst((Func<Layer, bool>) ((l => l != null && l.ID == id)));
    }

    public bool RemoveRecursive(Layer layer)
    {
      return this.RemoveFirst((Func<Layer, bool>) (l => object.ReferenceEquals((object) l, (object) layer)));
    }

    private bool RemoveFirst(Func<Layer, bool> predicate)
    {
      foreach (Layer layer in (ObservableCollection<Layer>) this)
      {
        if (predicate(layer))
        {
          // Returning right after Remove stops the foreach before its enumerator advances over the
          // changed list, which would otherwise throw. Only the first match at any depth is
          // removed.
          this.Remove(layer);
          return true;
        }
        GroupLayer groupLayer = layer as GroupLayer;
        if (groupLayer != null && groupLayer.ChildLayers.RemoveFirst(predicate))
          return true;
      }
      return false;
    }

    public IEnumerable<Layer> EnumerateLeaves()
    {
      return LayerCollection.EnumerateLeaves((IEnumerable<Layer>) this);
    }

    public IEnumerable<Layer> EnumerateAllLayers()
    {
      return LayerEnumerationExtensions.EnumerateLayers((IEnumerable<Layer>) this, LayerEnumerationType.All);
    }

    public static IEnumerable<Layer> EnumerateLeaves(IEnumerable<Layer> layers)
    {
      return LayerEnumerationExtensions.EnumerateLayers(layers, LayerEnumerationType.Leaves);
    }

    public bool ContainsLayer(Layer layer)
    {
      return System.Linq.Enumerable.Any<Layer>((IEnumerable<Layer>) EnumerateAllLayers(), (Func<Layer, bool>) (l => l == layer));
    }
  }
}
