using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// The graphics of a graphics layer. Written from its callers (GraphicsLayer): a collection
    /// filled from a graphics source is read-only to callers, and the layer changes it through the
    /// *Internal members.
    /// </summary>
    public class GraphicCollection : ObservableCollection<Graphic>
    {
        public GraphicCollection()
        {
        }

        public GraphicCollection(IEnumerable<Graphic> graphics)
            : base(graphics)
        {
        }

        /// <summary>
        /// Gets whether callers may not change the collection (its graphics come from a source).
        /// </summary>
        public bool IsReadOnly { get; internal set; }

        private void CheckWritable()
        {
            if (IsReadOnly)
                throw new InvalidOperationException("The collection is read-only: its graphics come from the layer's GraphicsSource.");
        }

        protected override void InsertItem(int index, Graphic item)
        {
            CheckWritable();
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, Graphic item)
        {
            CheckWritable();
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            CheckWritable();
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            CheckWritable();
            base.ClearItems();
        }

        protected override void MoveItem(int oldIndex, int newIndex)
        {
            CheckWritable();
            base.MoveItem(oldIndex, newIndex);
        }

        /// <summary>Adds the graphics in order.</summary>
        public void AddRange(IEnumerable<Graphic> graphics)
        {
            foreach (var graphic in graphics)
                Add(graphic);
        }

        internal void SetItemInternal(int index, Graphic item)
        {
            base.SetItem(index, item);
        }

        internal void ClearItemsInternal()
        {
            base.ClearItems();
        }

        internal void RemoveItemInternal(int index)
        {
            base.RemoveItem(index);
        }

        internal void InsertRangeInternal(IEnumerable<Graphic> items, int index)
        {
            foreach (var item in items)
                base.InsertItem(index++, item);
        }
    }
}
