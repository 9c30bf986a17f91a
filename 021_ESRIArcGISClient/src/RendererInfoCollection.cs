using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Represents a collection of <see cref="RendererInfo"/>.  This collection provides notification of changes within the colleciton and within the Symbol property.
    /// </summary>
    internal class RendererInfoCollection<T> : ObservableCollection<T> where T: RendererInfo
    {
        /// <summary>
        /// The owner's callback is invoked for every collection change and every item property
        /// change; it must not be null.
        /// </summary>
        private readonly Action _onLegendChanged;
        public RendererInfoCollection(Action onLegendChanged)
        {
            _onLegendChanged = onLegendChanged;
        }
        protected override void ClearItems()
        {
            // Handlers are detached before the base clears the items, because afterwards the items
            // can no longer be enumerated.
            foreach (var item in this)
                UnsubscribeEvents(item);
            base.ClearItems();
        }
        protected override void InsertItem(int index, T item)
        {
            SubscribeEvents(item);
            base.InsertItem(index, item);
        }
        protected override void RemoveItem(int index)
        {
            // The item being removed is read by index before the base removes it.
            UnsubscribeEvents(this[index]);
            base.RemoveItem(index);
        }
        protected override void SetItem(int index, T item)
        {
            // The outgoing item is detached before the new one is attached so neither ends up
            // double-subscribed.
            UnsubscribeEvents(this[index]);
            SubscribeEvents(item);
            base.SetItem(index, item);
        }
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // The legend callback runs before CollectionChanged subscribers are notified.
            _onLegendChanged();
            base.OnCollectionChanged(e);
        }
        void RendererInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var item = sender as RendererInfo;
            if (item != null && e.PropertyName == "Symbol")
            {
                // Only the extended event args carry the previous symbol; a plain Symbol change
                // event cannot detach the old symbol.
                if (e is RendererInfo.PropertyChangedEventArgsEx)
                {
                    // Remove symbol event
                    var oldSymbol = ((RendererInfo.PropertyChangedEventArgsEx)e).OldValue as ESRI.ArcGIS.Client.Symbols.Symbol;
                    if (oldSymbol != null)
                        oldSymbol.PropertyChanged -= OnLegendChanged;
                }
                // Add symbol event
                if (item.Symbol != null)
                    item.Symbol.PropertyChanged += OnLegendChanged;
            }
            // Every item property change, including Label, Description and range bounds, raises a
            // legend change.
            _onLegendChanged();
        }
        private void OnLegendChanged(object sender, PropertyChangedEventArgs e)
        {
            _onLegendChanged();
        }
        void SubscribeEvents(T item)
        {
            // Subscribe to collection item property changed event (to inform about collection changes)
            if (item != null)
            {
                item.PropertyChanged += RendererInfo_PropertyChanged;
                // Subscribe to item symbol property changed event (to inform about symbol changes)
                if (item.Symbol != null)
                    item.Symbol.PropertyChanged += OnLegendChanged;
            }
        }
        void UnsubscribeEvents(T item)
        {
            // Unsubscribe to collection item property changed event (to inform about collection changes)
            if (item != null)
            {
                item.PropertyChanged -= RendererInfo_PropertyChanged;
                // Unsubscribe to item symbol property changed event (to inform about symbol changes)
                if (item.Symbol != null)
                    item.Symbol.PropertyChanged -= OnLegendChanged;
            }
        }
    }
}
