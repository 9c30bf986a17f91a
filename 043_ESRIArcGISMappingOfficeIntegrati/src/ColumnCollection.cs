using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
	/// <summary>
	/// A columns collection with property changed notification on individual columns.
	/// </summary>
	public class ColumnCollection : ObservableCollection<Column>
	{
		/// <summary>
		/// Occurs when any column's property has changed in this collection.
		/// </summary>
		public event EventHandler<ColumnChangedEventArgs> ColumnChanged;

		/// <summary>
		/// Raises the collection changed event and attaches to or detaches from the affected columns.
		/// </summary>
		/// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			// Listeners of CollectionChanged run before added columns are subscribed, so their own
			// property edits during that callback do not raise ColumnChanged.
			base.OnCollectionChanged(e);

			// Added new items
			if (e.NewItems != null)
			{
				// Each addition subscribes once, so a column added twice raises ColumnChanged
				// twice for each change until removed twice. A replace passes both new and old
				// items.
				foreach (object item in e.NewItems)
				{
					((Column)item).PropertyChanged += new PropertyChangedEventHandler(ColumnPropertyChanged);
				}
			}

			// Removed items
			if (e.OldItems != null)
			{
				// A freshly created delegate unsubscribes the earlier one, because delegates
				// compare equal by target and method.
				foreach (object item in e.OldItems)
				{
					((Column)item).PropertyChanged -= new PropertyChangedEventHandler(ColumnPropertyChanged);
				}
			}
		}

		/// <summary>
		/// Detaches from all columns and removes them from the collection.
		/// </summary>
		protected override void ClearItems()
		{
			CheckReentrancy();
			foreach (Column column in this)
			{
				column.PropertyChanged -= new PropertyChangedEventHandler(ColumnPropertyChanged);
			}
			base.ClearItems();
		}

		/// <summary>
		/// Called when a column has changed.
		/// </summary>
		/// <param name="e">The column that has changed.</param>
		private void OnColumnChanged(ColumnChangedEventArgs e)
		{
			EventHandler<ColumnChangedEventArgs> changed = ColumnChanged;
			if (changed != null)
				changed(this, e);
		}

		/// <summary>
		/// Raised when a property on a column instance has changed.
		/// </summary>
		/// <param name="sender">The column that that has changed.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		void ColumnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Senders that are not Column are ignored, so only subscribed columns raise
			// ColumnChanged.
			Column column = sender as Column;
			if (column != null)
				OnColumnChanged(new ColumnChangedEventArgs { Column = column, PropertyName = e.PropertyName });
		}
	}
}
