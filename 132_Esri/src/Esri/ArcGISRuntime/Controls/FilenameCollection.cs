using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

// disable warning from resource accessor regarding resource being cast to string.
#pragma warning disable 1634, 1691

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Defines a collection of filenames.
    /// </summary>
    public sealed class FilenameCollection : Collection<string>, IList, ICollection, IEnumerable
    {

        /// <summary>
        /// Initializes a new instance of the FilenameCollection class.
        /// </summary>
        public FilenameCollection()
            : base()
        {
        }
        /// <summary>
        /// Initializes a new instance FilenameCollection class, adding a number of filenames.
        /// </summary>
        /// <param name="filenames">
        /// A collection containing the filenames to add to the collection.
        /// </param>
        public FilenameCollection(IEnumerable<string> filenames)
            : base()
        {
            // A null sequence leaves the collection empty. Adding here cannot throw because
            // IsReadOnly starts false. Nulls and duplicates are kept.
            if (filenames != null)
            {
                foreach (var file in filenames)
                {
                    Add(file);
                }
            }
        }

        /// <summary>
        /// Gets an indication whether the collection is read only.  The file names cannot
        /// be changed once loaded.
        /// </summary>
        public bool IsReadOnly { get; internal set; }

        /// <summary>
        /// Explicit IList implementation, so code holding the collection as an IList sees the same
        /// lock instead of the wrapped list's value.
        /// </summary>
        bool IList.IsReadOnly
        {
            get
            {
                return this.IsReadOnly;
            }
        }

        /// <summary>
        /// Removes all items from the collection.  This operation is allowed
        /// only if the collection is not read only.
        /// </summary>
        protected override void ClearItems()
        {
            // Collection<string> routes Add, Insert, Remove, Clear and the indexer setter through
            // these four overrides, so checking here locks every mutation path.
            this.CheckReadOnlyAndThrow();

            base.ClearItems();
        }

        /// <summary>
        /// Inserts an element into the collection at the specified index.  This
        /// operation is allowed only if the collection is not read only.
        /// </summary>
        /// <param name="index">
        /// The zero-based index at which the item should be inserted.
        /// </param>
        /// <param name="item">
        /// The object to insert.
        /// </param>
        protected override void InsertItem(int index, string item)
        {
            this.CheckReadOnlyAndThrow();

            base.InsertItem(index, item);
        }

        /// <summary>
        /// Removes an element from the collection at the specified index.  This
        /// operation is allowed only if the collection is not read only.
        /// </summary>
        /// <param name="index">
        ///  The zero-based index of the element to remove.
        /// </param>
        protected override void RemoveItem(int index)
        {
            this.CheckReadOnlyAndThrow();

            base.RemoveItem(index);
        }

        /// <summary>
        /// Replaces the element at the specified index.  This operation is allowed
        /// only if the collection is not read only.
        /// </summary>
        /// <param name="index">
        /// The zero-based index of the element to replace.
        /// </param>
        /// <param name="item">
        /// The new value for the element at the specified index.
        /// </param>
        protected override void SetItem(int index, string item)
        {
            this.CheckReadOnlyAndThrow();

            base.SetItem(index, item);
        }

        /// <summary>
        /// Checks whether the collection is read only and throws an exception if
        /// it is.
        /// </summary>
        private void CheckReadOnlyAndThrow()
        {
            // The flag is set only from this assembly. FileElevationSource sets it once its layer
            // is built and clears it when the layer is removed.
            if (this.IsReadOnly)
                throw new InvalidOperationException(Properties.Resources.GetString("FilenamesCollection_CollectionReadOnly"));
        }
    }
}
