using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Security;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime
{
	/// <summary>
	/// <inheritdoc cref="System.Collections.ObjectModel.ObservableCollection{T}"/>
	/// </summary>
	/// <remarks>
	/// Abstract collection backed by CoreVector or CoreArrayObservable. This collection stores elements.
	/// Element type can be created from CoreElement or users data
	/// (if user data is valid as CoreElement type - StringCollection for example).
	/// <para />
	/// Elements events can be handled through NotifyCollectionChanged event,
	/// IEnumerable interface or indexers.
	///	<para />
	///	API user can call only public methods.  Methods without access modifier are for internal use only. {T} can be Graphic or Layer; CoreObject is required to build a collection within runtime core.
	///	<para />
	///	Reentrancy - when you are handling NotifyCollectionChanged event you can't change edited collection. Please use BlockReentrancy method to do it. 
	/// </remarks>
	/// <typeparam name="T">Any kind of data in the collection - CoreObjects or data that can build CoreElement</typeparam>
#if __IOS__ || __TVOS__ || __MACOS__
	[Foundation.Preserve(AllMembers = true)]
#endif
	[EditorBrowsable(EditorBrowsableState.Never)]
	public abstract class RuntimeObservableCollection<T> : RuntimeCollection<T>, INotifyPropertyChanged, INotifyCollectionChanged, ICoreCallback_Vector_ElementAdded, ICoreCallback_Vector_ElementRemoved, ICoreCallback_ArrayObservable_ElementAdded, ICoreCallback_ArrayObservable_ElementRemoved
	{
		private readonly SimpleMonitor _monitor = new SimpleMonitor();
		private readonly Queue<System.Tuple<int, T>> elementsChangedPending = new Queue<System.Tuple<int, T>>();

		private readonly SynchronizationContext _context;
		private bool _suppressUpdate;
		private bool _suppressEvents;
		private bool _didSuppressEvents;

#if !__IOS__ && !__MACOS__ && !__TVOS__ && !XAMARIN_FORMS

		/// <summary>Occurs when a property value changes.</summary>
		private event PropertyChangedEventHandler _propertyChanged;

		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add => _propertyChanged += value;
			remove => _propertyChanged -= value;
		}

		/// <summary>
		/// Occurs when the collection changes.
		/// </summary>
		/// <remarks>
		/// CAUTION - Some generators (LegacyBuilder) will generate only subclass code to raise or bubble this event.
		/// Use <see cref="Esri.ArcGISRuntime.Internal.CollectionChangedEventManager.AddHandler(INotifyCollectionChanged, EventHandler{NotifyCollectionChangedEventArgs})"/> or <see cref="Esri.ArcGISRuntime.Internal.CollectionChangedEventManager.RemoveHandler(INotifyCollectionChanged, EventHandler{NotifyCollectionChangedEventArgs})"/> instead.
		/// </remarks>
		public virtual event NotifyCollectionChangedEventHandler CollectionChanged;
#endif

		private protected abstract T CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context);

		private protected RuntimeObservableCollection(CoreArrayObservable array, SynchronizationContext context = null)
			: base(array, true)
		{
			_context = context ?? SynchronizationContext.Current ?? EventHelper.NoSyncContext;

			Initialize();

			array.SetElementAddedCallback(this);
			array.SetElementRemovedCallback(this);
		}

		private protected RuntimeObservableCollection(CoreVector vector, SynchronizationContext context = null, bool isReadOnly = false)
			: base(vector, true, isReadOnly)
		{
			_context = context ?? SynchronizationContext.Current ?? EventHelper.NoSyncContext;

			Initialize();

			vector.SetElementAddedCallback(this);
			vector.SetElementRemovedCallback(this);
		}

		private protected RuntimeObservableCollection(CoreArray array, SynchronizationContext context = null)
			: base(array, true)
		{
			_context = context ?? SynchronizationContext.Current ?? EventHelper.NoSyncContext;
			Initialize();
		}

		private protected sealed override T CreateInstanceFromElement(CoreElement coreElement)
		{
			return CreateInstanceFromElementSync(coreElement, _context);
		}

		private void ElementAdded(long position, CoreElement element)
		{
			if (_suppressUpdate)
				return;

			var index = (int)position;
			var newItem = CreateInstanceFromElement(element);

			lock (elementsChangedPending)
			{
				lock (SyncRoot)
				{
					Items.Insert(index, newItem);
				}

				elementsChangedPending.Enqueue(new System.Tuple<int, T>(index, newItem));
				if (elementsChangedPending.Count == 1)
					RaiseCollectionChanged();
			}
		}

		private void ElementRemoved(long position, CoreElement element)
		{
			element.Dispose();

			if (_suppressUpdate)
				return;

			lock (elementsChangedPending)
			{
				var index = (int)position;

				T removedItem;
				lock (SyncRoot)
				{
					removedItem = Items[index];
					Items.RemoveAt(index);
				}

				elementsChangedPending.Enqueue(new System.Tuple<int, T>(-index - 1, removedItem));
				if (elementsChangedPending.Count == 1)
					RaiseCollectionChanged();
			}
		}

		private void RaiseCollectionChanged()
		{
			//method raises event on synchronized context
			_context.Post(t => ((RuntimeObservableCollection<T>)t).OnCollectionChanged(), this);
		}

		private void OnCollectionChanged()
		{
			lock (elementsChangedPending)
			{
				using (BlockReentrancy())
				{
					var count = Items.Count;
					var didReset = false;

					if (elementsChangedPending.Count == 0)
						return;

					if (elementsChangedPending.Count > 1)
					{
						if (elementsChangedPending.Count >= count ||
							elementsChangedPending.Any(i => i.Item1 < 0) && elementsChangedPending.Any(i => i.Item1 >= 0))
						{
							//act as clear collection (remove all and add all)
							elementsChangedPending.Clear();
							didReset = true;
						}
					}

					OnPropertyChanged(EventArgsCache.Count);
					OnPropertyChanged(EventArgsCache.Indexer);

					if (didReset)
					{
						OnCollectionReset();
						return;
					}

					while (elementsChangedPending.Count > 0)
					{
						var pendingRecord = elementsChangedPending.Dequeue();
						if (pendingRecord.Item1 >= 0)
							OnCollectionChanged(NotifyCollectionChangedAction.Add, pendingRecord.Item2, pendingRecord.Item1);
						else
							OnCollectionChanged(NotifyCollectionChangedAction.Remove, pendingRecord.Item2, -pendingRecord.Item1 - 1);
					}
				}
			}
		}

		/// <summary>
		/// <inheritdoc cref="System.Collections.ObjectModel.Collection{T}.ClearItems"/>
		/// </summary>
		protected override void ClearItems()
		{
			CheckReentrancy();

			try
			{
				_suppressUpdate = true;
				base.ClearItems();
			}
			finally
			{
				_suppressUpdate = false;
			}

			OnPropertyChanged(EventArgsCache.Count);
			OnPropertyChanged(EventArgsCache.Indexer);
			OnCollectionReset();
		}

		/// <summary>
		/// <inheritdoc cref="System.Collections.ObjectModel.Collection{T}.RemoveItem(int)"/>
		/// </summary>
		protected override void RemoveItem(int index)
		{
			CheckReentrancy();

			var removedItem = this[index];

			try
			{
				_suppressUpdate = true;
				base.RemoveItem(index);
			}
			finally
			{
				_suppressUpdate = false;
			}

			OnPropertyChanged(EventArgsCache.Count);
			OnPropertyChanged(EventArgsCache.Indexer);
			OnCollectionChanged(NotifyCollectionChangedAction.Remove, removedItem, index);
		}

		/// <summary>
		/// <inheritdoc cref="System.Collections.ObjectModel.Collection{T}.InsertItem(int, T)"/>
		/// </summary>
		protected override void InsertItem(int index, T item)
		{
			CheckReentrancy();

			try
			{
				_suppressUpdate = true;
				base.InsertItem(index, item);
			}
			finally
			{
				_suppressUpdate = false;
			}

			OnPropertyChanged(EventArgsCache.Count);
			OnPropertyChanged(EventArgsCache.Indexer);
			OnCollectionChanged(NotifyCollectionChangedAction.Add, item, index);
		}

		/// <summary>
		/// <inheritdoc cref="RuntimeCollection{T}.AddRange(IEnumerable{T})"/>
		/// </summary>
		public override void AddRange(IEnumerable<T> items)
		{
			if (items == null)
				throw new ArgumentNullException(nameof(items));

			CheckReentrancy();

			var listItems = items as IList<T> ?? items.ToList();

			int startIndex;
			try
			{
				_suppressUpdate = true;
				lock (SyncRoot)
				{
					startIndex = Count;

					base.AddRange(listItems);
				}
			}
			finally
			{
				_suppressUpdate = false;
			}

			OnPropertyChanged(EventArgsCache.Count);
			OnPropertyChanged(EventArgsCache.Indexer);

			if (startIndex == 0)
			{
				OnCollectionReset();
			}
			else
			{
				for (var i = 0; i < listItems.Count; i++)
				{
					OnCollectionChanged(NotifyCollectionChangedAction.Add, listItems[i], startIndex + i);

				}
			}
		}

		/// <summary>
		/// <inheritdoc cref="System.Collections.ObjectModel.Collection{T}.this"/>
		/// </summary>
		protected override void SetItem(int index, T item)
		{
			CheckReentrancy();
			var removedItem = this[index];

			try
			{
				_suppressUpdate = true;
				base.SetItem(index, item);
			}
			finally
			{
				_suppressUpdate = false;
			}

			OnPropertyChanged(EventArgsCache.Indexer);
			OnCollectionChanged(NotifyCollectionChangedAction.Replace, removedItem, item, index);
		}

		/// <summary>Moves the item at the specified index to a new location in the collection.</summary>
		protected override void MoveItem(int oldIndex, int newIndex)
		{
			CheckReentrancy();
			var removedItem = this[oldIndex];

			try
			{
				_suppressUpdate = true;
				base.MoveItem(oldIndex, newIndex);
			}
			finally
			{
				_suppressUpdate = false;
			}

			OnPropertyChanged(EventArgsCache.Indexer);
			OnCollectionChanged(NotifyCollectionChangedAction.Move, removedItem, newIndex, oldIndex);
		}

		/// <summary>
		/// Disallow reentrant attempts to change this collection.
		/// </summary>
		/// <returns>IDisposable object that can be used to dispose of the object.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "This is the standard implementation from Microsoft for IDisposable")]
		protected IDisposable BlockReentrancy()
		{
			_monitor.Enter();
			return _monitor;
		}

		/// <summary>
		/// Checks for reentrant attempts to change this collection.
		/// </summary>
		/// <exception cref="InvalidOperationException">
		/// If there was a call to <see cref="BlockReentrancy"/>.
		/// </exception>
		protected void CheckReentrancy()
		{
			if (!_monitor.Busy)
				return;

			// we can allow changes if there's only one listener - the problem
			// only arises if reentrant changes make the original event args
			// invalid for later listeners.  This keeps existing code working
			// (e.g. Selector.SelectedItems).
			if (CollectionChanged?.GetInvocationList().Length > 1)
				throw new InvalidOperationException("ObservableCollection Reentrancy Not Allowed");
		}

		/// <summary>
		/// Raises the PropertyChanged event with the provided arguments.
		/// </summary>
		/// <param name="propertyName">Name of the property used to notify listeners.</param>
		[SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate", Justification = "This method isn't raising an event; it's merely a helper to do so for existing Observable collections.")]
		protected void OnPropertyChanged(string propertyName)
		{
			if (_suppressEvents)
			{
				_didSuppressEvents = true;
				return;
			}

			_propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		private protected void OnPropertyChanged(PropertyChangedEventArgs args)
		{
			if (_suppressEvents)
			{
				_didSuppressEvents = true;
				return;
			}

			_propertyChanged?.Invoke(this, args);
		}

		/// <summary>
		/// Occurs when the collection changes, either by adding or removing an item.
		/// </summary>
		/// <param name="e">Arguments of the event being raised.</param>
		protected void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			if (_suppressEvents)
			{
				_didSuppressEvents = true;
				return;
			}

			var collectionChanged = CollectionChanged;
			if (collectionChanged == null)
				return;

			using (BlockReentrancy())
			{
				collectionChanged(this, e);
			}
		}

		private void OnCollectionChanged(NotifyCollectionChangedAction action, object item, int index)
		{
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(action, item, index));
		}

		private void OnCollectionChanged(NotifyCollectionChangedAction action, object item, int index, int oldIndex)
		{
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(action, item, index, oldIndex));
		}

		private void OnCollectionChanged(NotifyCollectionChangedAction action, object oldItem, object newItem, int index)
		{
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(action, newItem, oldItem, index));
		}

		private void OnCollectionReset()
		{
			OnCollectionChanged(EventArgsCache.Reset);
		}

		void ICoreCallback_Vector_ElementAdded.ElementAdded(long position, CoreElement element)
		{
			ElementAdded(position, element);
		}

		void ICoreCallback_Vector_ElementRemoved.ElementRemoved(long position, CoreElement element)
		{
			ElementRemoved(position, element);
		}

		void ICoreCallback_ArrayObservable_ElementAdded.ElementAdded(long position, CoreElement element)
		{
			ElementAdded(position, element);
		}

		void ICoreCallback_ArrayObservable_ElementRemoved.ElementRemoved(long position, CoreElement element)
		{
			ElementRemoved(position, element);
		}

		internal bool SuppressEvents
		{
			get => _suppressEvents;
			set
			{
				if (_suppressEvents != value)
				{
					var notify = _didSuppressEvents && !value;
					_suppressEvents = value;
					_didSuppressEvents = false;

					if (notify)
					{
						_context.Post(o =>
						{
							using (BlockReentrancy())
							{
								OnPropertyChanged(EventArgsCache.Count);
								OnPropertyChanged(EventArgsCache.Indexer);
								OnCollectionReset();
							}
						}, null);
					}
				}
			}
		}

		private class SimpleMonitor : IDisposable
		{
			private int _busyCount;

			public void Enter()
			{
				_busyCount++;
			}

			public void Dispose()
			{
				_busyCount--;
			}

			public bool Busy => _busyCount > 0;
		}
	}
}
