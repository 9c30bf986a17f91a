/*
 * Presents a GeoModel's layers as one read-only, observable list: basemap base layers first, then
 * operational layers, then basemap reference layers. The constructor subscribes to the GeoModel's
 * PropertyChanged and replays its current Basemap and OperationalLayers through the same handler,
 * which swaps the stored collections and their CollectionChanged subscriptions. Basemap changes go
 * through LoadBasemap and UnloadBasemap, which drive the Basemap handler for base and reference
 * layers. Each change to a segment is re-raised as a CollectionChanged on this list, with indexes
 * shifted by the counts of the segments before it, followed by PropertyChanged notifications for
 * Count and the indexer.
 */
using Esri.ArcGISRuntime.Mapping.Popups;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Keeps no copy of the layers; the indexer, Count and enumerator read the three stored
    /// collections live, so their results follow the collections between events.
    /// </summary>
    internal class AllLayersObservable : INotifyCollectionChanged, System.ComponentModel.INotifyPropertyChanged, IReadOnlyList<Layer>
    {
        public AllLayersObservable(GeoModel geoModel)
        {
            geoModel.PropertyChanged += GeoModel_PropertyChanged;
            // Calls the handler directly so layers present before construction are announced;
            // Basemap goes first so operational layers are then added at an offset that already
            // counts the base layers.
            if (geoModel.Basemap != null) { GeoModel_PropertyChanged(geoModel, new(nameof(GeoModel.Basemap))); }
            if (geoModel.OperationalLayers != null) { GeoModel_PropertyChanged(geoModel, new(nameof(GeoModel.OperationalLayers))); }
        }
        private void GeoModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is GeoModel geoModel)
            {
                switch (e.PropertyName)
                {
                    case nameof(GeoModel.OperationalLayers):
                        // Old operational layers are announced as removed before the field is
                        // replaced; their block starts right after the base layers, so the base
                        // count is the offset.
                        if (_operationalLayers != null)
                        {
                            _operationalLayers.CollectionChanged -= Layers_CollectionChanged;
                            LayersCollectionRemoved(_baseLayers != null ? _baseLayers.Count : 0, _operationalLayers);
                        }
                        _operationalLayers = geoModel.OperationalLayers;
                        if (_operationalLayers != null)
                        {
                            _operationalLayers.CollectionChanged += Layers_CollectionChanged;
                            LayersCollectionAdded(_baseLayers != null ? _baseLayers.Count : 0, _operationalLayers);
                        }
                        break;
                    case nameof(GeoModel.Basemap):
                        // The old basemap is unloaded first, so its layers are announced as
                        // removed and its handler detached before the new basemap's layers are
                        // added.
                        if (_basemap != null) { UnloadBasemap(_basemap); }
                        _basemap = geoModel.Basemap;
                        if (_basemap != null) { LoadBasemap(_basemap); }
                        break;
                }
            }
        }

        /// <summary>
        /// Basemap whose PropertyChanged is currently subscribed; the three collections below are
        /// the segments of the combined list, each null when absent.
        /// </summary>
        private Basemap _basemap;
        private LayerCollection? _operationalLayers;
        private LayerCollection? _baseLayers;
        private LayerCollection? _referenceLayers;

        private void LoadBasemap(Basemap basemap)
        {
            if (basemap != null) 
            { 
                basemap.PropertyChanged += Basemap_PropertyChanged; 
            }
            // Base layers are loaded before reference layers so the reference offset already
            // includes the base count.
            Basemap_PropertyChanged(basemap, new(nameof(Basemap.BaseLayers)));
            Basemap_PropertyChanged(basemap, new(nameof(Basemap.ReferenceLayers)));
        }

        private void UnloadBasemap(Basemap basemap)
        {
            if (basemap != null)
            {
                basemap.PropertyChanged -= Basemap_PropertyChanged;
                // A null sender makes the handler read null for the new collection, so only the
                // removal half runs; reference layers go first while base and operational layers
                // are still stored, keeping the reference offset correct.
                Basemap_PropertyChanged(null, new(nameof(Basemap.ReferenceLayers)));
                Basemap_PropertyChanged(null, new(nameof(Basemap.BaseLayers)));
            }
        }

        private void Basemap_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var basemap = sender as Basemap;
            switch (e.PropertyName)
            {
                case nameof(Basemap.BaseLayers):
                    if (_baseLayers != null)
                    {
                        _baseLayers.CollectionChanged -= Layers_CollectionChanged;
                        var oldLayers = _baseLayers;
                        // The field is cleared before raising Remove, so a listener that reads
                        // Count or the indexer during the event no longer sees the old base
                        // layers.
                        _baseLayers = null;
                        LayersCollectionRemoved(0, oldLayers);
                    }
                    _baseLayers = basemap?.BaseLayers;
                    if (_baseLayers != null)
                    {
                        _baseLayers.CollectionChanged += Layers_CollectionChanged;
                        LayersCollectionAdded(0, _baseLayers);
                    }
                    break;
                case nameof(Basemap.ReferenceLayers):
                    // Reference layers sit after base and operational layers, so 2 base and 3
                    // operational layers give offset 5; the value is computed once and serves both
                    // the removal and the addition.
                    int startIndex = (_baseLayers != null ? _baseLayers.Count : 0)
                        + (_operationalLayers != null ? _operationalLayers.Count : 0);
                    if (_referenceLayers != null)
                    {
                        _referenceLayers.CollectionChanged -= Layers_CollectionChanged;
                        var oldLayers = _referenceLayers;
                        _referenceLayers = null;
                        LayersCollectionRemoved(startIndex, oldLayers);
                    }
                    _referenceLayers = basemap?.ReferenceLayers;
                    if (_referenceLayers != null)
                    {
                        _referenceLayers.CollectionChanged += Layers_CollectionChanged;
                        LayersCollectionAdded(startIndex, _referenceLayers);
                    }
                    break;
                default:
                    break;
            }
        }

        private void LayersCollectionAdded(int startIndex, LayerCollection collection)
        {
            // Null or empty collections raise nothing, so swapping in or out an empty collection
            // is silent.
            if (collection != null && collection.Count > 0)
            {
                // One Add event carries the whole collection as its item list, starting at
                // startIndex.
                CollectionChanged?.Invoke(this, new(NotifyCollectionChangedAction.Add, collection, startIndex));
                PropertyChanged?.Invoke(this, EventArgsCache.Count);
                PropertyChanged?.Invoke(this, EventArgsCache.Indexer);
            }
        }

        private void LayersCollectionRemoved(int startIndex, LayerCollection collection)
        {
            if (collection != null && collection.Count > 0)
            {
                // Mirrors the Add case: one Remove event covers the whole collection at its
                // combined starting index.
                CollectionChanged?.Invoke(this, new(NotifyCollectionChangedAction.Remove, collection, startIndex));
                PropertyChanged?.Invoke(this, EventArgsCache.Count);
                PropertyChanged?.Invoke(this, EventArgsCache.Indexer);
            }
        }

        private void Layers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            int startIndex;
            // The sender is matched by reference to find its segment; events from a collection no
            // longer stored are dropped. For example, with 2 base layers, an operational layer
            // inserted at its own index 1 is reported at index 3.
            if (sender == _baseLayers) { startIndex = 0; }
            else if (sender == _operationalLayers) { startIndex = _baseLayers == null ? 0 : _baseLayers.Count; }
            else if (sender == _referenceLayers) { startIndex = (_baseLayers == null ? 0 : _baseLayers.Count) + (_operationalLayers == null ? 0 : _operationalLayers.Count); }
            else { return; }
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    CollectionChanged?.Invoke(this, new(e.Action, e.NewItems, e.NewStartingIndex + startIndex));
                    break;
                case NotifyCollectionChangedAction.Remove:
                    CollectionChanged?.Invoke(this, new(e.Action, e.OldItems, e.OldStartingIndex + startIndex));
                    break;
                case NotifyCollectionChangedAction.Move:
                    CollectionChanged?.Invoke(this, new(e.Action, e.NewItems, e.NewStartingIndex + startIndex, e.OldStartingIndex + startIndex));
                    break;
                case NotifyCollectionChangedAction.Replace:
                    CollectionChanged?.Invoke(this, new(e.Action, e.NewItems, e.OldItems, e.NewStartingIndex + startIndex));
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // A segment reset is reported as a reset of the whole combined list, using
                    // cached event args.
                    CollectionChanged?.Invoke(this, EventArgsCache.Reset);
                    break;
            }
            // Count and indexer notifications follow every forwarded action, including moves and
            // replaces that leave the count unchanged.
            PropertyChanged?.Invoke(this, EventArgsCache.Count);
            PropertyChanged?.Invoke(this, EventArgsCache.Indexer);
        }

        public Layer this[int index]
        {
            get
            {
                // The index is walked through the segments in order, subtracting each segment's
                // count; with 2 base and 3 operational layers, index 4 becomes 2 and returns
                // operational layer 2. Negative or too-large indexes fall through to the
                // exception.
                if (index >= 0)
                {
                    int localIndex = index;
                    if (_baseLayers != null)
                    {
                        if (_baseLayers.Count > localIndex) { return _baseLayers[localIndex]; }
                        localIndex -= _baseLayers.Count;
                    }
                    if (_operationalLayers != null)
                    {
                        if (_operationalLayers.Count > localIndex) { return _operationalLayers[localIndex]; }
                        localIndex -= _operationalLayers.Count;
                    }
                    if (_referenceLayers != null)
                    {
                        if (_referenceLayers.Count > localIndex) { return _referenceLayers[localIndex]; }
                    }
                }
                throw new ArgumentOutOfRangeException(nameof(index));
            }
            // The list is read-only; writing through the indexer always throws.
            set => throw new InvalidOperationException("ReadOnly");
        }

        public int Count
        {
            get
            {
                // Sum of the stored segment counts; the order of addition does not matter.
                int count = 0;
                if (_baseLayers != null) { count += _baseLayers.Count; }
                if (_referenceLayers != null) { count += _referenceLayers.Count; }
                if (_operationalLayers != null) { count += _operationalLayers.Count; }
                return count;
            }
        }

        /// <summary>
        /// Yields in the same order as the indexer; as an iterator it reads each field only when
        /// enumeration reaches that segment.
        /// </summary>
        public IEnumerator<Layer> GetEnumerator()
        {
            if (_baseLayers != null)
            {
                foreach (Layer layer in _baseLayers)
                {
                    yield return layer;
                }
            }
            if (_operationalLayers != null)
            {
                foreach (Layer layer in _operationalLayers)
                {
                    yield return layer;
                }
            }
            if (_referenceLayers != null)
            {
                foreach (Layer layer in _referenceLayers)
                {
                    yield return layer;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public event NotifyCollectionChangedEventHandler? CollectionChanged;

        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
    }
}
