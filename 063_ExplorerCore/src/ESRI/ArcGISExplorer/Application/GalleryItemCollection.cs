using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// A <see cref="Collection{T}"/> of <see cref="GalleryItem"/> objects. Its IsDirty property is set to true whenever
    /// the collection is modified.
    /// </summary>
    public sealed class GalleryItemCollection : Collection<GalleryItem>
    {
        /// <summary>
        /// This is never cleared here, so whoever saves the gallery must reset it after saving.
        /// </summary>
        internal bool IsDirty { get; set; }

        /// <summary>
        /// Inserts an item into the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        /// <remarks>This member overrides Collection{T}.InsertItem(Int32, T).</remarks>
        protected override void InsertItem(int index, GalleryItem item)
        {
            // The flag is set before the base call, so it stays true even if the base insert
            // throws.
            IsDirty = true;
            base.InsertItem(index, item);
        }

        /// <summary>
        /// Removes the item at the specified index of the collection.
        /// </summary>
        /// <param name="index">The zero-based index of the element to remove.</param>
        protected override void RemoveItem(int index)
        {
            IsDirty = true;
            base.RemoveItem(index);
        }

        /// <summary>
        /// Replaces the item at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the element to remove.</param>
        /// <param name="item">The new value for the element at the specified index.</param>
        protected override void SetItem(int index, GalleryItem item)
        {
            // Replacing an item counts as a change even when the same item is set again.
            IsDirty = true;
            base.SetItem(index, item);
        }

        // <summary>
        // Removes all elements from the collection.
        // </summary>
        // <remarks>This member overrides Collection{T}.ClearItems.</remarks>
        protected override void ClearItems()
        {
            // Clearing marks the collection dirty even when it was already empty.
            IsDirty = true;
            base.ClearItems();
        }
    }
}
