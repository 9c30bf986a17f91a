using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace ESRI.ArcGIS.Client
{
	/// <summary>
	/// A collection of MapGridLevels.
	/// </summary>
	public sealed class MapGridLevelCollection : ObservableCollection<MapGridLevel>
	{	
		/// <summary>
		/// Initializes a new instance of the MapGridLevelCollection class.
		/// </summary>
		public MapGridLevelCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the MapGridLevelCollection class with the given levels.
		/// </summary>
		/// <param name="levels">The levels to copy into the collection.</param>
		public MapGridLevelCollection(IEnumerable<MapGridLevel> levels)
			: base(levels ?? Enumerable.Empty<MapGridLevel>())
		{
		}

		/// <summary>
		/// Unlike CollectionChanged, this event never carries a Reset. A clear is reported as a
		/// Remove that lists the cleared items, so listeners can detach from each one.
		/// </summary>
		internal event EventHandler<NotifyCollectionChangedEventArgs> ReliableCollectionChanged;

		/// <summary>
		/// Clears the items.
		/// </summary>
		protected override void ClearItems()
		{
			IList old = null;
			if (ReliableCollectionChanged != null)
			{
				// Copied before clearing, because base.ClearItems empties Items. The copy is only
				// made when someone is listening.
				old = this.Items.ToList();
			}

			base.ClearItems();

			if (ReliableCollectionChanged != null)
				ReliableCollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, old, 0));
		}

		/// <summary>
		/// Raises the <see cref="E:CollectionChanged"/> event.
		/// </summary>
		/// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			base.OnCollectionChanged(e);
			// The base clear raises a Reset that does not list the removed items. It is dropped
			// here because ClearItems sends its own Remove right afterwards.
			if (e.Action != NotifyCollectionChangedAction.Reset && ReliableCollectionChanged != null)
			{
				ReliableCollectionChanged(this, e);
			}
		}
	}
}
