/*
 * Lets XAML fill an overlay panel either with items placed directly in Items or with a bound
 * ItemsSource, and mirrors the result into the panel as OverlayItem children. Data flows from
 * ItemsSource into the internal collection, which becomes read-only to outside callers while a
 * source is bound. Each change to that collection is then applied to MapLayer's children using the
 * current ItemTemplate. Changes in an observable source are followed through a weak event
 * listener, which is detached when the source is replaced.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Markup control to bind items to an overlay
    /// </summary>
    /// <remarks>Use an OverlayItemsControl to populate an overlay from XAML and bind the overlay items to a collection.</remarks>
    [ContentProperty("Items")]
    public sealed class OverlayItemsControl : DependencyObject
    {
        private readonly OverlayItemsCollection collection;
        public OverlayItemsControl()
        {
            collection = new OverlayItemsCollection();
            // Every change to Items, whether it comes from markup or from the bound source, is
            // forwarded to the panel by this handler.
            collection.CollectionChanged += collection_CollectionChanged;
        }

        // The Layer this property belongs to
        internal MapOverlayPanel MapLayer { get; set; }

        /// <summary>
        /// Gets the Items in this Layer
        /// </summary>
        /// <value>An OverlayItemsCollection.</value>
        [System.ComponentModel.Bindable(true)]
        public OverlayItemsCollection Items
        {
            get { return collection; }
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(OverlayItemsControl),
            new PropertyMetadata(null, OnItemsSourcePropertyChanged));

        /// <summary>
        /// Holds the subscription to the current source's CollectionChanged, and is null when no
        /// observable source is bound.
        /// </summary>
        private WeakEventListener<OverlayItemsControl, object, NotifyCollectionChangedEventArgs> _itemsSourceWeakEventListener;

        private static void OnItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            OverlayItemsControl instance = (OverlayItemsControl)d;
            IEnumerable newValue = e.NewValue as IEnumerable;
            IEnumerable oldValue = e.OldValue as IEnumerable;
            // The old source's items are cleared first, so switching from one source to another
            // passes the empty-Items check below.
            if (oldValue != null)
            {
                instance.collection.ClearInternal();
                if (instance._itemsSourceWeakEventListener != null)
                {
                    instance._itemsSourceWeakEventListener.Detach();
                    instance._itemsSourceWeakEventListener = null;
                }
            }
            if (newValue != null)
            {
                // Items added directly cannot be mixed with a source, so binding a source while
                // Items holds entries throws.
                if (instance.Items.Count > 0)
                    throw new InvalidOperationException("Items must be empty before using Items Source");
                instance.collection.AddRange(newValue);
                var itemSourceAsINotifyCollectionChanged = newValue as INotifyCollectionChanged;
                if (itemSourceAsINotifyCollectionChanged != null)
                {
                    instance._itemsSourceWeakEventListener = new WeakEventListener<OverlayItemsControl, object, NotifyCollectionChangedEventArgs>(instance);
                    // The source subscribes to the listener's OnEvent rather than to the control,
                    // and the detach action removes that subscription, so Detach stops forwarding
                    // from this source.
                    instance._itemsSourceWeakEventListener.OnEventAction = (instance1, source, eventArgs) => instance1.itemSourceAsINotifyCollectionChanged_CollectionChanged(source, eventArgs);
                    instance._itemsSourceWeakEventListener.OnDetachAction = (instance1, weakEventListener) => itemSourceAsINotifyCollectionChanged.CollectionChanged -= weakEventListener.OnEvent;
                    itemSourceAsINotifyCollectionChanged.CollectionChanged += instance._itemsSourceWeakEventListener.OnEvent;
                }
            }
            // A bound source makes Items read-only to outside code, while the internal calls above
            // can still edit it; setting ItemsSource to null makes it writable again.
            instance.collection.IsReadOnly = newValue != null;
        }

        void itemSourceAsINotifyCollectionChanged_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            IEnumerable newItems = e.NewItems;
            IEnumerable oldItems = e.OldItems;
            // A Reset carries no item lists, so the whole collection is cleared and then refilled
            // from the sender's current contents.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                newItems = sender as IEnumerable;
                Items.ClearInternal();
            }
            // Removal is by value and additions go through AddRange, so added items land at the
            // end; a Replace or Move therefore removes the old items and appends the new ones.
            if (oldItems != null)
            {
                foreach (var oldValue in oldItems)
                {
                    Items.RemoveInternal(oldValue);
                }
            }
            if (newItems != null)
            {
                Items.AddRange(newItems);
            }
        }

        void collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Nothing is mirrored until MapLayer is set.
            if (MapLayer != null)
            {
                var newItems = e.NewItems;
                var oldItems = e.OldItems;
                if (e.Action == NotifyCollectionChangedAction.Reset)
                {
                    // On Reset, all of the panel's children are cleared and rebuilt from the
                    // collection's current contents, which are empty after a clear.
                    newItems = sender as IList;
                    MapLayer.Children.Clear();
                }
                if (newItems != null)
                {
                    foreach (object newValue in newItems)
                    {
                        // Each new item is wrapped in an OverlayItem with the template that is
                        // current at this moment; later template changes are pushed by
                        // OnItemTemplatePropertyChanged.
                        var oi = new OverlayItem(newValue, ItemTemplate, null);
                        MapLayer.Children.Add(oi);
                    }
                }
                if (oldItems != null)
                {
                    foreach (object oldValue in oldItems)
                    {
                        // Finds the first OverlayItem whose Content is the removed item, and
                        // because both values are typed as object, the comparison is by reference.
                        var oi = MapLayer.Children.OfType<OverlayItem>().Where(a => a.Content == oldValue).FirstOrDefault();
                        if (oi != null)
                        {
                            MapLayer.Children.Remove(oi);
                        }
                    }
                }
            }
        }

        public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register("ItemTemplate", typeof(DataTemplate), typeof(OverlayItemsControl),
            new PropertyMetadata(null, OnItemTemplatePropertyChanged));

        /// <summary>
        /// The content template.
        /// </summary>
        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        private static void OnItemTemplatePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            OverlayItemsControl instance = (OverlayItemsControl)d;
            // A null new value is passed on as well, which clears the template from the existing
            // items.
            DataTemplate dataTemplate = (DataTemplate)e.NewValue;
            // Apply Template to every existing item
            if (instance.MapLayer != null)
            {
                foreach (var overlayItem in instance.MapLayer.Children.OfType<OverlayItem>())
                {
                    overlayItem.ContentTemplate = dataTemplate;
                }
            }
        }
    }
}
