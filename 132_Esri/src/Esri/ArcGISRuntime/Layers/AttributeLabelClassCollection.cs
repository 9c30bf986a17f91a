/*
 * Observable list of label classes that adds an internal ReliableCollectionChanged event which
 * never reports Reset. A clear is reported instead as a Remove carrying every item the list held,
 * so listeners see each departing label class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Esri.ArcGISRuntime.Layers
{
  public class AttributeLabelClassCollection : ObservableCollection<AttributeLabelClass>
  {
    internal event EventHandler<NotifyCollectionChangedEventArgs> ReliableCollectionChanged;

    protected override void ClearItems()
    {
      // The snapshot is taken only when someone listens. base.ClearItems empties Items, and the
      // Reset it raises is filtered out in OnCollectionChanged, so the Remove below is the only
      // clear notice listeners get.
      IList collection = (IList) null;
      if (this.ReliableCollectionChanged != null)
        collection = (IList) System.Linq.Enumerable.ToList<AttributeLabelClass>((IEnumerable<AttributeLabelClass>) this.Items);
      base.ClearItems();
      if (this.ReliableCollectionChanged == null)
        return;
      this.ReliableCollectionChanged((object) this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, collection, 0));
    }

    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
      base.OnCollectionChanged(e);
      if (e.Action == NotifyCollectionChangedAction.Reset || this.ReliableCollectionChanged == null)
        return;
      this.ReliableCollectionChanged((object) this, e);
    }
  }
}
