using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A collection of <see cref="UniqueValueInfo"/> instances.
    /// </summary>
    public class UniqueValueInfoCollection : ObservableCollection<UniqueValueInfo>
    {
        /// <summary>
        /// Initializes a new instance of the UniqueValueInfoCollection class.
        /// </summary>
        public UniqueValueInfoCollection() : base()
        { }

        /// <summary>
        /// Initializes a new instance of the UniqueValueInfoCollection class that contains
        /// elements copied from the specified collection.
        /// </summary>
        /// <param name="infos">The collection whose elements are copied to the new list.</param>
        public UniqueValueInfoCollection(IEnumerable<UniqueValueInfo> infos) :
            base(infos)
        { }

        /// <summary>
        /// Clears the elements from the collection.
        /// </summary>
        protected override void ClearItems()
        {
            // Snapshot taken before clearing because the base Reset notification carries no items.
            // Listeners need the old items to detach handlers.
            List<UniqueValueInfo> removed = new List<UniqueValueInfo>(this);

            base.ClearItems();

            // Clear is reported as one Remove of every former item; an empty collection still
            // raises Remove with an empty list.
            this.OnCollectionChanged(
                new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removed));
        }

        /// <summary>
        /// Raises the CollectionChanged event.
        /// </summary>
        /// <param name="e">The NotifyCollectionChangedEventArgs.</param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Resets, including the one from base.ClearItems, are suppressed, so listeners see
            // only item-level notifications.
            if (e.Action != NotifyCollectionChangedAction.Reset)
            {
                base.OnCollectionChanged(e);
            }
        }
    }
}
