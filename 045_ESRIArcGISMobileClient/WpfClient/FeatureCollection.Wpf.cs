using System.Collections.Specialized;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// The tablet client's part of the feature collection: WPF lists and map layers follow it
    /// through CollectionChanged, and view models hand it the caches' changes they receive.
    /// </summary>
    public partial class FeatureCollection<T> : INotifyCollectionChanged
    {
        private NotifyCollectionChangedEventHandler _collectionChanged;

        /// <summary>
        /// Raised for each feature added, removed or replaced, and as a reset after a bulk update
        /// or a clear.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged
        {
            add
            {
                if (_collectionChanged == null)
                    ListChanged += FeatureCollection_ListChanged;
                _collectionChanged += value;
            }
            remove { _collectionChanged -= value; }
        }

        /// <summary>
        /// Brings the collection up to date with a change of the caches.
        /// </summary>
        public void OnFeaturesChanged(FeaturesChangedEventArgs e)
        {
            MobileCacheFeaturesChanged(this, e);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (!_suspendChangeEvents)
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            if (!_suspendChangeEvents)
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
        }

        protected override void SetItem(int index, T item)
        {
            T oldItem = this[index];
            base.SetItem(index, item);
            if (!_suspendChangeEvents)
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, item, oldItem, index));
        }

        // A clear and the end of a bulk update reach the list as a reset.
        private void FeatureCollection_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            NotifyCollectionChangedEventHandler handler = _collectionChanged;
            if (handler != null)
                handler(this, e);
        }
    }
}
