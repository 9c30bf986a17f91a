using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

namespace Esri.ArcGISRuntime.UI.Controls
{
  /// <summary>Collection of items to render in a map overlay.</summary>
  public sealed class OverlayItemsCollection : ObservableCollection<object>, IList, ICollection<object>
  {
    internal OverlayItemsCollection() : base() { }

    bool IList.IsReadOnly
    {
      get
      {
        return IsReadOnly;
      }
    }

    bool ICollection<object>.IsReadOnly { get { return IsReadOnly; } }

    /// <summary>
    /// Gets or sets a value indicating whether gets a value indicating whether the
    /// OverlayItemsCollection is read-only or not.
    /// </summary>
    /// <value>
    /// Value that indicates whether the OverlayItemsCollection is read-only or not.
    /// </value>
    public bool IsReadOnly { get; internal set; }

    /// <summary>
    /// Set around internal edits so they pass the read-only check that blocks outside callers.
    /// </summary>
    private bool IsInternalCall { get; set; }

    /// <summary>Adds a range of items</summary>
    /// <param name="source">Values to be added to the collection.</param>
    internal void AddRange(IEnumerable source)
    {
      // This is added only to avoid changing of public interface.
      // Array initializes in the xaml can changes to AddRange under the hood.
      if (source == null)
      {
        throw new System.ArgumentNullException("source");
      }

      // Items are added to the inner list directly, so no event fires per item; one Add event with
      // all items is raised at the end.
      int index = this.Count;
      int count = 0;
      foreach (object o in source)
      {
        this.Items.Add(o);
        ++count;
      }

      IList<object> items = new List<object>(count);
      // The source is enumerated twice and must yield the same items both times.
      foreach (var o in source)
      {
        items.Add(o);
      }

      this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, (IList)items));
    }

    internal void AddInternal(object item)
    {
      IsInternalCall = true;
      this.Add(item);
      IsInternalCall = false;
    }

    internal void InsertInternal(int index, object item)
    {
      IsInternalCall = true;
      this.InsertItem(index, item);
      IsInternalCall = false;
    }

    internal void MoveInternal(int oldIndex, int newIndex)
    {
      IsInternalCall = true;
      this.MoveItem(oldIndex, newIndex);
      IsInternalCall = false;
    }

    internal void RemoveAtInternal(int index)
    {
      IsInternalCall = true;
      this.RemoveItem(index);
      IsInternalCall = false;
    }

    internal void RemoveInternal(object item)
    {
      // An item not in the collection gives index -1, which RemoveItem rejects.
      int index = this.IndexOf(item);
      IsInternalCall = true;
      this.RemoveItem(index);
      IsInternalCall = false;
    }

    internal void ClearInternal()
    {
      IsInternalCall = true;
      this.ClearItems();
      IsInternalCall = false;
    }

    protected override void InsertItem(int index, object item)
    {
      CheckCanWriteAndRaiseExceptionIfNecessary();
      base.InsertItem(index, item);
    }

    protected override void MoveItem(int oldIndex, int newIndex)
    {
      CheckCanWriteAndRaiseExceptionIfNecessary();
      base.MoveItem(oldIndex, newIndex);
    }

    protected override void RemoveItem(int index)
    {
      CheckCanWriteAndRaiseExceptionIfNecessary();
      base.RemoveItem(index);
    }

    protected override void SetItem(int index, object item)
    {
      CheckCanWriteAndRaiseExceptionIfNecessary();
      base.SetItem(index, item);
    }

    protected override void ClearItems()
    {
      CheckCanWriteAndRaiseExceptionIfNecessary();
      base.ClearItems();
    }

    /// <summary>
    /// Every mutation path goes through this check, so a read-only collection throws unless the
    /// change came from an internal method.
    /// </summary>
    private void CheckCanWriteAndRaiseExceptionIfNecessary()
    {
      if (IsReadOnly && !IsInternalCall)
      {
        throw new System.InvalidOperationException("Collection is in non writeable mode");
      }
    }
  }
}
