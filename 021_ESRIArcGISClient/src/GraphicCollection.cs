using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.ObjectModel;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Represents a collection of graphics. This collection is the backing structure for the 
    /// GraphicsLayer.Graphics property.
    /// </summary>
    public class GraphicCollection : ObservableCollection<Graphic>
    {
        /// <summary>
        /// Initializes a new instance of the GraphicCollection class.
        /// </summary>
        public GraphicCollection() : base() { }

        /// <summary>
        /// Gets whether the collection is readonly.
        /// </summary>
        public bool IsReadOnly { get; internal set; }

        /// <summary>
        /// Inserts an graphic into the collection at the specified index.
        /// </summary>
        /// <param name="index">The index at which to insert the graphic.</param>
        /// <param name="item">The graphic to insert.</param>
        protected override void InsertItem(int index, Graphic item)
        {
            // Every public path that changes the collection checks IsReadOnly first and throws, so
            // a locked collection rejects edits from outside callers.
            if (IsReadOnly)
                throw new InvalidOperationException(Properties.Resources.Collection_OperationNotSupportOnReadOnlyCollection);

            base.InsertItem(index, item);
        }

        /// <summary>
        /// Inserts an item into the collection at the specified index.
        /// </summary>
        internal void InsertItemInternal(int index, Graphic item)
        {
            // The internal twins call the base directly and skip the IsReadOnly check, so code in
            // this assembly can still change a locked collection.
            base.InsertItem(index, item);
        }
        
        /// <summary>
        /// Removes the item at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the Graphic in the GraphicCollection.</param>
        protected override void RemoveItem(int index)
        {
            if (IsReadOnly)
                throw new InvalidOperationException(Properties.Resources.Collection_OperationNotSupportOnReadOnlyCollection);

            base.RemoveItem(index);
        }

        /// <summary>
        /// Removes the item at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the item to remove.</param>
        internal void RemoveItemInternal(int index)
        {
            base.RemoveItem(index);
        }

        /// <summary>
        /// Replaces the element at the specified index, placing a given value where the removed graphic was.
        /// </summary>
        /// <param name="index">The zero-based index of the element in the GraphicCollection.</param>
        /// <param name="item">The Graphic to place in the specified index.</param>
        protected override void SetItem(int index, Graphic item)
        {
            if (IsReadOnly)
                throw new InvalidOperationException(Properties.Resources.Collection_OperationNotSupportOnReadOnlyCollection);

            base.SetItem(index, item);
        }

        /// <summary>
        /// Replaces the element at the specified index, placing a given value where the removed item was.
        /// </summary>
        /// <param name="index">The zero-based index of the element in the GraphicCollection.</param>
        /// <param name="item">The item to place in the specified index.</param>
        internal void SetItemInternal(int index, Graphic item)
        {
            base.SetItem(index, item);
        }

        /// <summary>
        /// Initializes a new instance of the GraphicCollection class that contains elements copied from the specified collection.
        /// </summary>
        /// <param name="collection">The collection of graphics to add.</param>
        public GraphicCollection(IEnumerable<Graphic> collection)
            : base(collection)
        {
        }
        
        /// <summary>
        /// Removes all Graphics from the GraphicCollection.
        /// </summary>
        protected override void ClearItems()
        {
            if (IsReadOnly)
                throw new InvalidOperationException(Properties.Resources.Collection_OperationNotSupportOnReadOnlyCollection);

            // Raised before the items go, so handlers still see every graphic; the Reset notice
            // that follows carries none.
            if (CollectionClearing != null)
                CollectionClearing(this, EventArgs.Empty);

            base.ClearItems();
        }
        
        /// <summary>
        /// Adds a range of Graphics.
        /// </summary>
        /// <param name="items">The items to add.</param>
        public void AddRange(IEnumerable<Graphic> items)
        {
            if (IsReadOnly)
                throw new InvalidOperationException(Properties.Resources.Collection_OperationNotSupportOnReadOnlyCollection);

            int originalCount = this.Count;
            foreach (Graphic item in items)
            {
                // Writing to Items skips InsertItem, so no per-item notice is raised and all
                // listeners get a single notice below.
                this.Items.Add(item);
            }
            int newCount = this.Count;
            
            // An empty sequence changes nothing and raises no notices.
            if (newCount == originalCount)
                return;

            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            // "Item[]" is the indexer name that bindings watch for content changes.
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            // WPF collection views do not accept multi-item Add notices, so more than one addition
            // is reported as Reset.
            if (newCount - originalCount > 1)
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            else
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, this.Items[newCount - 1], newCount - 1));
        }

        /// <summary>
        /// Removes a list of Graphics.
        /// </summary>
        /// <param name="indices">The list of indices to remove.</param>
        internal void RemoveRange(List<int> indices)
        {
            int originalCount = this.Count;
            // Descending order keeps pending indices valid: for {1, 4}, removing 1 first would
            // shift the item at 4 down to 3. Distinct stops a repeated index from removing a
            // neighbour.
            IEnumerable<int> list = indices.OrderByDescending((x) => x).Distinct();
            Graphic removed = null;
            foreach (int index in list)
            {
                // Only the first removed graphic is kept; it is reported only when exactly one
                // graphic goes.
                if (removed == null)
                    removed = this.Items[index];

                this.Items.RemoveAt(index);
            }
            int newCount = this.Count;

            if (newCount == originalCount)
                return;

            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            if (originalCount - newCount > 1)
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            else
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removed, indices[0]));
        }

        /// <summary>
        /// Occurs when the collection is being cleared.
        /// </summary>
        internal event EventHandler CollectionClearing;
    }
}
