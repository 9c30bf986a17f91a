using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// A collection of MapGridLevels.
    /// </summary>
    /// <remarks>
    /// For each map scale level (zoom level), define the grid's custom appearance using MapGridLevel styles. 
    /// If a style is not defined for a level, the grid will not be displayed at that level. 
    /// Use the LevelStyle collection to modify a MapGrid's level styles.
    /// </remarks>
    public sealed class MapGridLevelCollection : ObservableCollection<MapGridLevel>
    {
        /// <summary>
        /// Unlike CollectionChanged, this event never reports Reset. A Clear is reported as a
        /// Remove that carries the removed levels from index 0, so listeners always see which
        /// levels left.
        /// </summary>
        internal event EventHandler<NotifyCollectionChangedEventArgs> ReliableCollectionChanged;

        /// <summary>
        /// Initializes a new instance of the MapGridLevelCollection class that contains elements copied from the specified collection
        /// </summary>
        /// <param name="levels">The collection whose elements are copied to the new list</param>
		public MapGridLevelCollection(IEnumerable<MapGridLevel> levels)
            : base(levels ?? Enumerable.Empty<MapGridLevel>()) { }

		/// <summary>
		/// Initializes a new instance of the MapGridLevelCollection class
		/// </summary>
        public MapGridLevelCollection()
        {
        }

        protected override void ClearItems()
        {
            // The old levels must be copied before base.ClearItems empties the list. The copy is
            // made only when someone is listening.
            IList oldLevels = null;
            if (ReliableCollectionChanged != null)
                oldLevels = Items.ToList();
            base.ClearItems();
            if (ReliableCollectionChanged != null)
                ReliableCollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, oldLevels, 0));
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
            // ClearItems has already raised its own Remove, so Reset is not forwarded here.
            if (e.Action != NotifyCollectionChangedAction.Reset && ReliableCollectionChanged != null)
                ReliableCollectionChanged(this, e);
        }
    }
}
