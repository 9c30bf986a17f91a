using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;

namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// A label class collection that also raises a change event which reports removals when it is
  /// cleared.
  /// </summary>
  public class LabelClassCollection : ObservableCollection<LabelClass>
  {
    // This is used by TOC node collections that sor the children such that the child collection
    // locations are at a seemingly arbitrary location in the collection. To support this, they
    // need the collection change event values to be reliable -- and also to ne notified when
    // the collection is cleared.

    EventHandler<NotifyCollectionChangedEventArgs> reliableCollectionChanged;
    /// <summary>
    /// The add and remove accessors update the handler with a compare and swap, retrying until no
    /// other thread changed it in between.
    /// </summary>
    internal event EventHandler<NotifyCollectionChangedEventArgs> ReliableCollectionChanged
    {
        add
        {
            EventHandler<NotifyCollectionChangedEventArgs> org;
            EventHandler<NotifyCollectionChangedEventArgs> comp;
            do
            {
                org = reliableCollectionChanged;
                var nw = (EventHandler<NotifyCollectionChangedEventArgs>)Delegate.Combine(org, value);
                comp = Interlocked.CompareExchange(ref reliableCollectionChanged, nw, org);
            }
            while (comp != org);
        }
        remove
        {
            EventHandler<NotifyCollectionChangedEventArgs> org;
            EventHandler<NotifyCollectionChangedEventArgs> cmp;
            do
            {
                org = reliableCollectionChanged;
                var nw = (EventHandler<NotifyCollectionChangedEventArgs>)Delegate.Remove(org, value);
                cmp = Interlocked.CompareExchange(ref reliableCollectionChanged, nw, org);
            }
            while (cmp != org);
        }
    }

    protected override void ClearItems()
    {
      IList clone = null;
      
      // The items are copied before clearing only when someone listens, since the cleared
      // collection can no longer supply them.
      if (reliableCollectionChanged != null)
      {
        clone = Items.ToList();
      }

      base.ClearItems();

      if (reliableCollectionChanged != null)
      {
                // A clear is reported as a Remove of all former items starting at index 0, instead
                // of a Reset.
                var arg = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, clone, 0);
                reliableCollectionChanged.Invoke(this, arg);
      }
    }
    
    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
      base.OnCollectionChanged(e);
      
      // Reset is skipped here because ClearItems already raised a Remove with the old items.
      if ((e.Action != NotifyCollectionChangedAction.Reset) && (reliableCollectionChanged != null))
      {
        reliableCollectionChanged.Invoke(this, e);
      }
    }
  }
}
