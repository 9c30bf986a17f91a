using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Drawing;
using System.Reflection;

namespace ESRI.ArcGIS.Desktop.Framework
{
	/// <summary>
	/// Abstract base class for a simple combobox
	/// </summary>
	public abstract partial class ComboBox : Plugin
	{
		/// <summary>
		/// Internal list of items in the combobox
		/// </summary>
		private ItemList _List;

		/// <summary>
		/// Internal flag for the enabled status
		/// </summary>
		private bool _enabled;

		/// <summary>
		/// Internal flag for the checked status
		/// </summary>
		private bool _checked;

		/// <summary>
		/// Internal flag set while the combobox is being updated
		/// </summary>
		private bool _isUpdating;

		/// <summary>
		/// Internal function that is called when the text of the combobox changes
		/// </summary>
		/// <param name="text">Text of the combobox</param>
		internal void InternalOnChange(string text)
		{
			_text = text ?? string.Empty;
			OnTextChange(text);
		}

		/// <summary>
		/// Internal function called when the selection changes
		/// </summary>
		/// <param name="id">ID of the item that was selected</param>
		internal void InternalOnSelChange(int id)
		{
			//Get the selected item
			ComboItem item;
			// A negative id means no item is selected, so the override receives null instead of a
			// lookup that would throw.
			if (id < 0)
				item = null;
			else
				item = _List.Find(id);

			//Process the select event
			OnSelectionChange(item);
		}

		/// <summary>
		/// Function called when the user inputs focus in the combobox
		/// </summary>
		internal void InternalOnEnter()
		{
			OnEnter();
		}

		/// <summary>
		/// Function called when the user leaves focus in the combobox
		/// </summary>
		internal void InternalOnLeave()
		{
			OnLeave();
		}
		/// <summary>
		/// Function called when the text of the combobox changes
		/// </summary>
		/// <param name="text">Current text of the combo box</param>
		protected virtual void OnTextChange(string text) { }

		/// <summary>
		/// Function called to update the combobox based on the internal state
		/// </summary>
		protected virtual void OnUpdate() { }

		/// <summary>
		/// Function called when the selection in the combobox changes
		/// </summary>
		/// <param name="item">Selected item</param>
		protected virtual void OnSelectionChange(ComboBox.ComboItem item) { }

		/// <summary>
		/// Function called when the combobox has input focus
		/// </summary>
		protected virtual void OnEnter() { }

		/// <summary>
		/// Function called when the combobox loses input focus
		/// </summary>
		protected virtual void OnLeave() { }

		/// <summary>
		/// Enabled state of the combobox
		/// </summary>
		protected bool Enabled
		{
			// A disposed combobox always reports disabled, whatever the last stored flag was.
			get
			{
				if (_disposed)
					return false;

				return _enabled;
			}
			set { _enabled = value; }
		}

		/// <summary>
		/// Internal List of items in the combobox
		/// </summary>
		protected ItemList Items
		{
			get { return _List; }
		}

		/// <summary>
		/// Internal structure that holds each item in the combo box
		/// </summary>
		public partial class ComboItem : IDisposable
		{
			/// <summary>
			/// User defined tag field
			/// </summary>
			private object _Tag;

			#region Internal Fields

			/// <summary>
			/// Internal item ID
			/// </summary>
			private int _id;

			/// <summary>
			/// Pointer to the native plugin hook
			/// </summary>
			private unsafe esriDADF.IPluginHook* _nativeHook;

			#endregion

			#region Public Properties

			/// <summary>
			/// Caption of the item
			/// </summary>
			private string _Caption;

			/// <summary>
			/// Label for group that item belongs to
			/// </summary>
			private string _GroupLabel;

			/// <summary>
			/// Bitmap image to paint
			/// </summary>
			private Image _Image;

			/// <summary>
			/// Handle to bitmap for image of item
			/// </summary>
			private IntPtr _ImageHandle;

			#endregion

			/// <summary>
			/// Constructor for items
			/// </summary>
			/// <param name="caption">Caption string</param>
			/// <param name="image">Item image</param>
			public unsafe ComboItem(string caption, Image image)
			{
				// An id of -1 marks the item as not yet placed in any list; Insert rejects items
				// whose id is anything else.
				_id = -1;
				_nativeHook = null;

				_Caption = caption;
				_GroupLabel = "";
				_Image = null;
				_ImageHandle = IntPtr.Zero;

				// The image goes through the property setter, while the field is first cleared so
				// the handle and image start out empty.
				Image = image;
			}

			/// <summary>
			/// Constructor for items
			/// </summary>
			/// <param name="caption">Caption string</param>
			public unsafe ComboItem(string caption)
			{
				// Same initial state as the image constructor, but the item has no image, so Image
				// stays null.
				_id = -1;
				_nativeHook = null;

				_Caption = caption;
				_GroupLabel = "";
				_Image = null;
				_ImageHandle = IntPtr.Zero;
			}

			#region IDisposable Members

			/// <summary>
			/// fundtion called to cleanup the item.
			/// </summary>
			/// <remarks>
			/// We delete the bitmap handle to the image if we created one
			/// </remarks>
			private unsafe void Cleanup()
			{
				//Clear out pointers
				_nativeHook = null;
				// Resetting the id to -1 lets the item count as unplaced again after cleanup.
				_id = -1;

				//See if image handle exists
				IntPtr imageHandle = _ImageHandle;
				// The handle is deleted only when one exists, and is then zeroed so a second
				// Dispose does not delete it twice.
				if (imageHandle != IntPtr.Zero)
				{
					//Delete image handle
					Module1.DeleteObject((void*)imageHandle);

					//Reset image handle
					_ImageHandle = IntPtr.Zero;
				} 
			}

			#endregion

			/// <summary>
			/// Internal call to save the native state of the item
			/// </summary>
			/// <param name="nativeHook">Pointer to plugin manager</param>
			/// <param name="id">ID of the item</param>
			internal unsafe void SetInternalState(esriDADF.IPluginHook* nativeHook, int id)
			{
				//Save pointers
				_nativeHook = nativeHook;
				// The id becomes the key under which the list stores and finds this item, so it
				// must be set before the item is added to the keyed collection.
				_id = id;
			}

			/// <summary>
			/// Internal method to get the internal position that this item is located
			/// </summary>
			/// <returns>Internal position</returns>
			internal int GetID()
			{
				return _id;
			}

			/// <summary>
			/// Caption for item
			/// </summary>
			public string Caption
			{
				get { return _Caption; }
				set { _Caption = value; }
			}

			/// <summary>
			/// Image for item
			/// </summary>
			public Image Image
			{
				get { return _Image; }
				set { _Image = value; }
			}

			/// <summary>
			/// User defined data field
			/// </summary>
			public object Tag
			{
				get { return _Tag; }
				set { _Tag = value; }
			}

			/// <summary>
			/// Group label for item
			/// </summary>
			public string GroupLabel
			{
				get { return _GroupLabel; }
				internal set { _GroupLabel = value; }
			}

			#region IDisposable Members

			/// <summary>
			/// Virtual function to allow for on-destructor or on-dispose cleanup
			/// </summary>
			/// <param name="disposing">Flag to denote disposed state</param>
			/// <remarks>
			/// When child classes override this function they are responsible
			/// for calling the base class method after child class cleanup is complete
			/// </remarks>
			protected virtual void Dispose(bool disposing)
			{
				// Cleanup runs only on an explicit Dispose; with disposing false, nothing is
				// released here.
				if (disposing)
				{
					//Call internal cleanup function
					Cleanup();
				}
			}

			/// <summary>
			/// Cleanup function
			/// </summary>
			public void Dispose()
			{
				//Call Dispose() with true.
				Dispose(true);

				//Suppress finalization
				GC.SuppressFinalize(this);
			}

			#endregion
		}

		/// <summary>
		/// Collection class that lets the user add and remove items in the combobox
		/// </summary>
		public partial class ItemList : IList<ComboItem>, IDisposable
		{
			/// <summary>
			/// Dictionary of contained items in no particular order.
			/// </summary>
			private readonly ItemLookupCollection _items;

			/// <summary>
			/// Pointer to the owner of the list
			/// </summary>
			private ComboBox _Parent;

			/// <summary>
			/// Dictionary lookup to quickly find a group label's position
			/// </summary>
			private readonly Dictionary<string, KeyValuePair<int, int>> _groupLookup;

			/// <summary>
			/// Internal list constructor
			/// </summary>
			internal ItemList(ComboBox parent)
			{
				// Items are keyed by their id, so lookups by id and positional access share one
				// store.
				_items = new ItemLookupCollection();
				_Parent = parent;

				_groupLookup = new Dictionary<string, KeyValuePair<int, int>>();
			}

			/// <summary>
			/// Cleanup method
			/// </summary>
			private void Cleanup()
			{ }

			/// <summary>
			/// Function to get the currently selected item
			/// </summary>
			public ComboItem Selection 
			{ 
				get
				{
					ComboItem item;

					//Get the ID of the selected item
					int id = GetSelectedID();
					// A negative selected id or a disposed parent yields null; otherwise the id is
					// used as a key, not as a position.
					if (_Parent.IsDisposed || (id < 0))
						item = null;
					else
						item = _items[id];

					//Return the selected item
					return item;
				}
				set { SetSelectedID(value == null ? -1 : value.GetID()); }
			}

			/// <summary>
			/// Function to add a range of items to the end of the dropdown list
			/// </summary>
			/// <param name="items">Array items to add into dropdown</param>
			public void AddRange(ComboItem[] items, string groupLabel)
			{
				// On a disposed parent the call does nothing, and it does not check for a null
				// array.
				if (!_Parent.IsDisposed)
				{
					// Each item is added in array order under the same group label. An empty array
					// adds nothing.
					if (items == null) throw new ArgumentNullException();

					for (int i = 0; i < items.Length; i++)
					{
						Add(items[i], groupLabel);
					}
				}
			}

			/// <summary>
			/// Function to insert an item into the combobox, straight to the menu.
			/// </summary>
			/// <param name="index">Position to insert the item in</param>
			/// <param name="caption">Caption string</param>
			/// <param name="image">Item image</param>
			/// <returns>Item that was inserted</returns>
			public ComboItem Insert(int index, string caption, Image image)
			{
				// Returns null when the new item could not be inserted; see the item overload.
				return Insert(index, new ComboItem(caption, image));
			}

			/// <summary>
			/// Function to insert an item into the combobox, straight to the menu.
			/// </summary>
			/// <param name="index">Position to insert the item in</param>
			/// <param name="item">Item to insert</param>
			/// <returns>Item that was inserted</returns>
			public unsafe ComboItem Insert(int index, ComboItem item)
			{
				//Get out of here if this comboBox has already been freed
				if (_Parent.IsDisposed) return null;

				//Check to see if this item is already in the list
				if (item.GetID() != -1) return null;

				//Get the item to pre-pend this item in front of
				if (index == this.Count)
					return Add(item, null);

				//Get the item that is at the inserted position
				ComboItem prependItem = this[index];

				//Make sure new item belongs to same group as the item it is going in front of
				string groupLabel = prependItem.GroupLabel;

				//Insert new item in menu before prepend item
				int pos = item.Insert(_Parent.GetNativeHook(), prependItem.GetID(), true);
				// A -1 from the native insert means the menu refused the item, and the collection
				// is left unchanged.
				if (pos == -1) return null;

				//Save state
				item.SetInternalState(_Parent.GetNativeHook(), pos);

				//Set the group to the one that we're inserting into
				item.GroupLabel = groupLabel;

				//Insert item into item collection
				_items.Insert(index, item);

				//Return the successfully added ComboItem
				return item;
			}


			#region IList<ComboItem> Members

			/// <summary>
			/// Function to add a combobox item to the dropdown
			/// </summary>
			/// <param name="caption">Caption string</param>
			/// <param name="image">Item image</param>
			/// <returns>Added item</returns>
			public ComboItem Add(string caption, Image image)
			{
				// A null group label is passed through, the same as in the other single-item
				// overloads.
				return Add(new ComboItem(caption, image), null);
			}

			/// <summary>
			/// Function to add a comboitem to the dropdown
			/// </summary>
			/// <param name="item">Item to add</param>
			/// <returns>Item that was added</returns>
			public ComboItem Add(ComboItem item)
			{
				return Add(item, null);
			}

			/// <summary>
			/// Function to add a combobox item to the combobox
			/// </summary>
			/// <param name="caption">Caption string</param>
			/// <param name="image">Item image</param>
			/// <param name="groupLabel">Group label</param>
			/// <returns>Added item</returns>
			public ComboItem Add(string caption, Image image, string groupLabel)
			{
				return Add(new ComboItem(caption, image), groupLabel);
			}

			/// <summary>
			/// Get the combo item at the specified index in the combobox.
			/// </summary>
			/// <param name="index">Index of the item to get from 0 to Count - 1</param>
			/// <returns></returns>
			public virtual ComboItem this[int index]
			{
				// The cast selects the positional indexer of Collection; the keyed collection's
				// own int indexer looks items up by id instead.
				get { return ((Collection<ComboItem>)_items)[index]; }
				set { ((Collection<ComboItem>)_items)[index] = value; }
			}

			/// <summary>
			/// Gets the position of the specified combobox item in the combobox
			/// </summary>
			/// <param name="item">Item to look for</param>
			/// <returns>Position where the item was found (0 to Count-1) or -1 if the item wasn't found</returns>
			public virtual int IndexOf(ComboItem item)
			{
				return _items.IndexOf(item);
			}

			/// <summary>
			/// Remove the combobox item at the specified index
			/// </summary>
			/// <param name="index">Index of the item to remove from 0 to Size - 1</param>
			public virtual void RemoveAt(int index)
			{
				// The item at the given position is fetched first, so an index out of range throws
				// before anything is removed.
				Remove(this[index]);
			}
			#endregion

			#region ICollection<ComboItem> Members

			/// <summary>
			/// Gets the number of items in the combobox
			/// </summary>
			public virtual int Count
			{
				get { return _items.Count; }
			}

			/// <summary>
			/// Gets a value indicting whether the combobox is read-only or not.
			/// </summary>
			public virtual bool IsReadOnly
			{
				get { return false; }
			}

			/// <summary>
			/// Determines whether a combobox item is in the combobox.
			/// </summary>
			/// <param name="item">The item to look for.</param>
			/// <returns><c>true</c> if this instance contains the specified item</returns>
			public virtual bool Contains(ComboItem item)
			{
				return _items.Contains(item);
			}

			/// <summary>
			/// Copy contents of the combobox to an Array.
			/// </summary>
			/// <param name="destArray">Where to copy contents of the combobox</param>
			/// <param name="arrayIndex">Index in array to start copying</param>
			public virtual void CopyTo(ComboItem[] destArray, int arrayIndex)
			{
				_items.CopyTo(destArray, arrayIndex);
			}

			#endregion

			#region IEnumerable<ComboItem> Members

			/// <summary>
			/// Gets the items.
			/// </summary>
			/// <returns><see cref="System.Collections.Generic.IEnumerator{ComboItem}"/>List of combobox items</returns>
			public virtual IEnumerator<ComboItem> GetEnumerator()
			{
				return _items.GetEnumerator();
			}
			#endregion

			/// <summary>
			/// Internal function that lets us quickly find the item that corresponds to a certain position
			/// </summary>
			internal ComboItem Find(int id)
			{
				// The id is a key assigned by the native side, not a position. Negative ids and a
				// disposed parent give null.
				if (_Parent.IsDisposed || (id < 0))
					return null;

				//Find the matching item and return it
				return _items[id];
			}


			#region IList<ComboItem> Members

			/// <summary>
			/// For internal use only, explicitly hiding.
			/// </summary>
			internal virtual void Insert2(int index, ComboItem item)
			{
				Insert(index, item);
			}
			/// <summary>
			/// For internal use only.
			/// </summary>
			void IList<ComboItem>.Insert(int index, ComboItem item)
			{
				// The interface call is routed through a virtual internal method so that derived
				// lists can change it, and the returned item is dropped.
				Insert2(index, item);
			}

			#endregion

			#region ICollection<ComboItem> Members

			/// <summary>
			/// For internal use only, explicitly hiding.
			/// </summary>
			internal virtual void Add2(ComboItem item)
			{
				Add(item, null);
			}

			/// <summary>
			/// For internal use only.
			/// </summary>
			void ICollection<ComboItem>.Add(ComboItem item)
			{
				Add2(item);
			}

			#endregion

			#region IEnumerable Members

			/// <summary>
			/// For internal use only, explicitly hiding.
			/// </summary>
			internal virtual System.Collections.IEnumerator GetEnumerator2()
			{
				return GetEnumerator();
			}

			/// <summary>
			/// For internal use only.
			/// </summary>
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator2();
			}

			#endregion

			#region IDisposable Members

			/// <summary>
			/// Virtual function to allow for on-destructor or on-dispose cleanup
			/// </summary>
			/// <param name="disposing">Flag to denote disposed state</param>
			/// <remarks>
			/// When child classes override this function they are responsible
			/// for calling the base class method after child class cleanup is complete
			/// </remarks>
			protected virtual void Dispose(bool disposing)
			{
			}

			/// <summary>
			/// Cleanup function
			/// </summary>
			public void Dispose()
			{
				//Call Dispose() with true.
				Dispose(true);

				//Suppress finalization
				GC.SuppressFinalize(this);
			}

			#endregion

			/// <summary>
			/// Item Lookup Collection
			/// </summary>
			[DefaultMember("Item")]
			private class ItemLookupCollection : System.Collections.ObjectModel.KeyedCollection<int, ComboItem>
			{
				public ItemLookupCollection() : base() { }
				/// <summary>
				/// The key is read when the item is added, so the id must be fixed before insertion
				/// and left unchanged while the item is stored.
				/// </summary>
				protected override int GetKeyForItem(ComboItem item) { return item.GetID(); }
			}
		}
	}
}
