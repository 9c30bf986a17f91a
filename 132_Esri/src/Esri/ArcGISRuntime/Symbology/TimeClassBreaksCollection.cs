using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A collection of <see cref="TimeClassBreaks"/> instances.
    /// </summary>
    public class TimeClassBreaksCollection : ObservableCollection<TimeClassBreaks>
    {
        /// <summary>
        /// Initializes a new instance of the TimeClassBreaksCollection class.
        /// </summary>
        public TimeClassBreaksCollection() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TimeClassBreaksCollection class that contains
        /// elements copied from the specified collection.
        /// </summary>
        /// <param name="breaks">The collection whose elements are copied to the new list.</param>
        public TimeClassBreaksCollection(IEnumerable<TimeClassBreaks> breaks) :
            base(breaks)
        {
        }

        /// <summary>
        /// Clears the elements from the collection.
        /// </summary>
        protected override void ClearItems()
        {
            // The items are copied before clearing because the base Clear reports Reset, which
            // carries no old items. Listeners could not otherwise unsubscribe from what was
            // removed.
            List<TimeClassBreaks> removed = new List<TimeClassBreaks>(this);

            base.ClearItems();

            // Clear is reported as a single Remove holding every former item. An empty collection
            // still raises Remove, with an empty list.
            this.OnCollectionChanged(
                new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removed));
        }

        /// <summary>
        /// Raises the CollectionChanged event.
        /// </summary>
        /// <param name="e">The NotifyCollectionChangedEventArgs.</param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Every Reset is dropped, including the one base.ClearItems raises, so listeners only
            // ever see item-level changes.
            if (e.Action != NotifyCollectionChangedAction.Reset)
            {
                base.OnCollectionChanged(e);
            }
        }
    }
}
