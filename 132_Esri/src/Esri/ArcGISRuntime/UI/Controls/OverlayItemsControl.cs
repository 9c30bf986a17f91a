/*
 * Mirrors a list of data items as OverlayItem children of a MapOverlayPanel. Items is filled
 * either directly or from ItemsSource. With ItemsSource set, its contents are copied in, Items is
 * flagged read-only, and later INotifyCollectionChanged notifications are followed through a
 * listener object. Changes that Items reports through CollectionChanged become adds and removes on
 * MapLayer's children, each wrapped with the current ItemTemplate. A template change updates the
 * OverlayItems already present. While MapLayer is null nothing is mirrored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.UI.Controls
{
  // Implements similar functionality to WPF items control but uses an overlay (or sub overlays)
  [System.Windows.Markup.ContentProperty("Items")]
  public sealed class OverlayItemsControl : DependencyObject
  {
    #region DependencyProperty ItemsSourceProperty

    /// <summary>
    /// Defaults to null, which leaves Items editable directly.
    /// </summary>
    public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(IEnumerable), typeof(OverlayItemsControl), new PropertyMetadata(null, OnItemsSourcePropertyChanged));

    /// <summary>
    /// Order matters. The old source is torn down (Items cleared, listener detached), the new
    /// contents are copied, the subscription is made, and the read-only flag is set last. Clearing
    /// only happens when the old value was an IEnumerable. For example, setting a source while
    /// Items holds 3 manually added entries throws before anything changes.
    /// </summary>
    private static void OnItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var owner = (OverlayItemsControl)d;
      var newItemsSource = e.NewValue as IEnumerable;

      if (e.OldValue is IEnumerable)
      {
        // Clear overlay
        owner._collection.ClearInternal();
        // Detach from collection changed if its INotifyCollectionChanged
        if (owner._itemsSourceWeakEventListener != null)
        {
          owner._itemsSourceWeakEventListener.Detach();
          owner._itemsSourceWeakEventListener = null;
        }
      }

      if (newItemsSource != null)
      {
        if (owner.Items.Count > 0)
        {
          throw new InvalidOperationException("Items must be empty before using Items Source");
        }
        owner._collection.AddRange(newItemsSource);

        // Subscribe if its INotifyCollectionChanged
        var itemSourceAsINotifyCollectionChanged = newItemsSource as INotifyCollectionChanged;
        if (itemSourceAsINotifyCollectionChanged != null)
        {
          // The source subscribes the listener's OnEvent rather than this control's method.
          // OnEventAction forwards events to the control, and OnDetachAction holds the
          // unsubscription from this same captured source.
          owner._itemsSourceWeakEventListener =
              new WeakEventListener<OverlayItemsControl, object, NotifyCollectionChangedEventArgs>(owner);
          owner._itemsSourceWeakEventListener.OnEventAction =
              (instance, source, eventArgs) => instance.ItemSourceAsINotifyCollectionChanged_CollectionChanged(source, eventArgs);
          owner._itemsSourceWeakEventListener.OnDetachAction =
              (instance, weakEventListener) => itemSourceAsINotifyCollectionChanged.CollectionChanged -= weakEventListener.OnEvent;

          itemSourceAsINotifyCollectionChanged.CollectionChanged += owner._itemsSourceWeakEventListener.OnEvent;
        }
      }

      // The flag is set exactly while a source is present, so setting ItemsSource back to null
      // re-enables manual edits.
      owner._collection.IsReadOnly = newItemsSource != null;
    }

    /// <summary>
    /// Removals are applied before additions. A Reset clears Items and re-adds the sender's full
    /// current contents.
    /// </summary>
    private void ItemSourceAsINotifyCollectionChanged_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      IEnumerable addedItems = e.NewItems;
      var removedItems = e.OldItems;
      if (e.Action == NotifyCollectionChangedAction.Reset)
      {
        // e.NewItems is null on Reset, so the source itself is enumerated.
        addedItems = sender as IEnumerable;
        Items.ClearInternal();
      }
      if (removedItems != null)
      {
        foreach (var item in removedItems)
        {
          Items.RemoveInternal(item);
        }
      }
      if (addedItems != null)
      {
        Items.AddRange(addedItems);
      }
    }

    /// <summary>
    /// Ignored while MapLayer is null. On Reset every child of the panel is cleared, and the
    /// collection's current items from sender are re-added.
    /// </summary>
    private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      // Update map
      var mapLayer = MapLayer;
      if (mapLayer != null)
      {
        IEnumerable addedItems = e.NewItems;
        IEnumerable removedItems = e.OldItems;
        if (e.Action == NotifyCollectionChangedAction.Reset)
        {
          addedItems = sender as IList;
          mapLayer.Children.Clear();
        }
        if (addedItems != null)
        {
          foreach (var item in addedItems)
          {
            // The template current at add time is used; later template changes reach the item
            // through OnItemTemplatePropertyChanged.
            var overlayItem = new OverlayItem(item, ItemTemplate, null);
            mapLayer.Children.Add(overlayItem);
          }
        }
        if (removedItems != null)
        {
          foreach (var item in removedItems)
          {
            // Content is compared by reference. When the same item appears twice, the first
            // matching OverlayItem is removed.
            var overlayItem = mapLayer.Children.OfType<OverlayItem>().Where(a => a.Content == item).FirstOrDefault();
            if (overlayItem != null)
            {
              mapLayer.Children.Remove(overlayItem);
            }
          }
        }
      }
    } 
    #endregion

    #region DependencyProperty ItemTemplateProperty

    /// <summary>
    /// Setting the template rewrites ContentTemplate on every OverlayItem already in MapLayer and
    /// leaves other children alone.
    /// </summary>
    public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register(nameof(ItemTemplate), typeof(DataTemplate), typeof(OverlayItemsControl), new PropertyMetadata(null, OnItemTemplatePropertyChanged)); private static void OnItemTemplatePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var owner = (OverlayItemsControl)d; var newItemTemplate = (DataTemplate)e.NewValue;
      if (owner.MapLayer != null)
      {
        foreach (var mapItem in owner.MapLayer.Children.OfType<OverlayItem>())
        {
          mapItem.ContentTemplate = newItemTemplate;
        }
      }
    }

    public DataTemplate ItemTemplate
    {
      get { return (DataTemplate)GetValue(ItemTemplateProperty); }
      set { SetValue(ItemTemplateProperty, value); }
    }

    #endregion

    /// <summary>
    /// The collection and its subscription live for the control's whole lifetime.
    /// </summary>
    public OverlayItemsControl()
    {
      _collection = new OverlayItemsCollection();
      _collection.CollectionChanged += Collection_CollectionChanged;
    }

    /// <summary>
    /// Assigning the panel does not replay existing Items; only changes reported afterwards reach
    /// it.
    /// </summary>
    internal MapOverlayPanel MapLayer { get; set; }

    [Bindable(true)]
    public OverlayItemsCollection Items
    {
      get { return _collection; }
    }

    public IEnumerable ItemsSource
    {
      get { return (IEnumerable)GetValue(ItemsSourceProperty); }
      set { SetValue(ItemsSourceProperty, value); }
    }

    private readonly OverlayItemsCollection _collection;
    /// <summary>
    /// Non-null only while ItemsSource implements INotifyCollectionChanged.
    /// </summary>
    private WeakEventListener<OverlayItemsControl, object, NotifyCollectionChangedEventArgs> _itemsSourceWeakEventListener;

  }
}
