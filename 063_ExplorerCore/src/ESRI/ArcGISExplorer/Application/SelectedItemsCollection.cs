using System;
using System.Collections;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Mapping;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The map items selected in the contents view, in selection order. Select replaces the
    /// selection; every change is reported once through Changed.
    /// </summary>
    public class SelectedItemsCollection : IEnumerable<MapItem>
    {
        private readonly List<MapItem> _items = new List<MapItem>();

        internal event EventHandler Changed;

        public int Count
        {
            get { return _items.Count; }
        }

        /// <summary>
        /// The first selected item, or null when nothing is selected.
        /// </summary>
        /// <summary>
        /// The selected item at the index, in selection order.
        /// </summary>
        public MapItem this[int index]
        {
            get { return _items[index]; }
        }

        public MapItem GetFirst()
        {
            return _items.Count == 0 ? null : _items[0];
        }

        public bool Contains(MapItem item)
        {
            return _items.Contains(item);
        }

        public void Add(MapItem item)
        {
            if (item == null || _items.Contains(item))
                return;
            _items.Add(item);
            OnChanged();
        }

        public void Clear()
        {
            if (_items.Count == 0)
                return;
            _items.Clear();
            OnChanged();
        }

        public void Select(MapItem item)
        {
            Select(item == null ? new MapItem[0] : new MapItem[] { item });
        }

        public void Select<T>(IEnumerable<T> items) where T : MapItem
        {
            _items.Clear();
            foreach (T item in items)
            {
                if (item != null && !_items.Contains(item))
                    _items.Add(item);
            }
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        public IEnumerator<MapItem> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
