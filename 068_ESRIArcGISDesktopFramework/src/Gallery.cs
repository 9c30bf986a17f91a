using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Reflection;

namespace ESRI.ArcGIS.Desktop.Framework
{
	/// <summary>
	/// Abstract base class for a gallery
	/// </summary>
	public abstract partial class Gallery : Plugin
	{
		/// <summary>
		/// Internal flag for the enabled status
		/// </summary>
		private bool _enabled;

		/// <summary>
		/// Internal flag for the checked status
		/// </summary>
		private bool _checked;

		/// <summary>
		/// Internal flag set while the gallery is being updated
		/// </summary>
		private bool _isUpdating;

		/// <summary>
		/// Internal list of items in the gallery
		/// </summary>
		private ItemList _List;

		/// <summary>
		/// Internal function that is called when the user clicks the gallery
		/// </summary>
		/// <param name="id">ID of the item that was clicked</param>
		internal void InternalOnClick(int id)
		{
			//Find the specified object
			GalleryItem item = _List.Find(id);

			//Call dervied instance
			OnClick(item);
		}

		/// <summary>
		/// Internal function called when an item is previewed
		/// </summary>
		/// <param name="id">ID of the previewed item</param>
		internal void InternalOnPreview(int id)
		{
			// This is an unguarded lookup, so a negative id or a disposed parent gives null to
			// OnPreview.
			GalleryItem item = _List.Find(id);
			OnPreview(item);
		}

		/// <summary>
		/// Called when an item in the gallery is clicked on
		/// </summary>
		/// <param name="item">Item that was clicked</param>
		protected virtual void OnClick(GalleryItem item) { }

		/// <summary>
		/// Function called to update the gallery based on the internal state
		/// </summary>
		protected virtual void OnUpdate() { }

		/// <summary>
		/// Called when the mouse hovers over an item.
		/// </summary>
		/// <param name="item">Item the mouse hovers over.</param>
		protected virtual void OnPreview(GalleryItem item) { }

		/// <summary>
		/// Called when the cursor has entered the client area of the gallery.
		/// </summary>
		protected internal virtual void OnPreviewStart() { }

		/// <summary>
		/// Called when the cursor has left the client area of the gallery.
		/// </summary>
		/// <param name="bCancel"><c>true</c> if the mouse didn't hover over the gallery.</param>
		protected internal virtual void OnPreviewEnd(bool bCancel) { }

		/// <summary>
		/// Enabled state of the item
		/// </summary>
		public new bool Enabled
		{
			get
			{
				// A disposed gallery always reports disabled.
				if (_disposed)
					return false;

				return _enabled;
			}
			set { _enabled = value; }
		}

		/// <summary>
		/// Gallery item collection
		/// </summary>
		public ItemList Items
		{
			get{	return _List; }
		}

		/// <summary>
		/// Internal GalleryItem structure used to populate galleries
		/// </summary>
		public partial class GalleryItem : IDisposable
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
			/// Tooltip of the item
			/// </summary>
			private string _Tooltip;

			/// <summary>
			/// Label for group that item belongs to
			/// </summary>
			private string _GroupLabel;

			/// <summary>
			/// Bitmap image to paint.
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
			/// <param name="tooltip">Tooltip string</param>
			/// <param name="image">Item image</param>
			/// <remarks>
			/// If the image is a singular static icon, there is no need to override OnCreateIcon
			/// when the image is passed in at constructor time.
			/// </remarks>
			public unsafe GalleryItem(string caption, string tooltip, Image image)
			{
				// An id of -1 marks the item as unplaced; Insert returns null for any item whose
				// id is not -1.
				_id = -1;
				_nativeHook = null;

				_Caption = caption;
				_Tooltip = tooltip;
				_GroupLabel = "";
				_Image = null;
				_ImageHandle = IntPtr.Zero;

				// The image is assigned after the fields are reset, so the handle always starts at
				// zero.
				Image = image;
			}

			/// <summary>
			/// Constructor for items
			/// </summary>
			/// <param name="caption">Caption string</param>
			/// <param name="tooltip">Tooltip string</param>
			public unsafe GalleryItem(string caption, string tooltip)
			{
				_id = -1;
				_nativeHook = null;

				_Caption = caption;
				_Tooltip = tooltip;
				_GroupLabel = "";
				_Image = null;
				_ImageHandle = IntPtr.Zero;
			}

			/// <summary>
			/// Constructor for items
			/// </summary>
			/// <param name="caption">Caption string</param>
			public unsafe GalleryItem(string caption)
			{
				_id = -1;
				_nativeHook = null;

				_Caption = caption;
				// With this constructor, the tooltip and group label are both empty strings, never
				// null.
				string empty = "";
				_Tooltip = empty;
				_GroupLabel = empty;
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
				_id = -1;

				//See if image handle exists
				IntPtr imageHandle = _ImageHandle;
				// The handle is deleted once and then zeroed, which makes repeated Dispose calls
				// harmless.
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
			/// Internal method to get the internal position that this item is located
			/// </summary>
			/// <returns>Internal position</returns>
			internal int GetID()
			{
				return _id;
			}

			/// <summary>
			/// Internal call to save the native state of the item
			/// </summary>
			/// <param name="nativeHook">Pointer to plugin manager</param>
			/// <param name="id">ID of the item</param>
			internal unsafe void SetInternalState(esriDADF.IPluginHook* nativeHook, int id)
			{
				//Save pointers
				_nativeHook = nativeHook;
				// The id is the key in the item collection and must be set before the item is
				// added.
				_id = id;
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
			/// Tooltip for item
			/// </summary>
			public string Tooltip
			{
				get { return _Tooltip; }
				set { _Tooltip = value; }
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
				// The image handle is released only when disposing is true.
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
		/// Collection class that lets the user add and remove items in the gallery
		/// </summary>
		public partial class ItemList : IList<GalleryItem>, IDisposable
		{
			/// <summary>
			/// Dictionary of contained items in no particular order.
			/// </summary>
			private readonly ItemLookupCollection _items;

			/// <summary>
			/// Pointer to the owner of the list
			/// </summary>
			private Gallery _Parent;

			/// <summary>
			/// Dictionary lookup to quickly find a group label's position
			/// </summary>
			private readonly Dictionary<string, KeyValuePair<int, int>> _groupLookup;

			/// <summary>
			/// Internal list constructor
			/// </summary>
			internal ItemList(Gallery parent)
			{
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
			public GalleryItem Selection {
				get
				{
					GalleryItem item;
					//Get the ID of the currently selected item
					int id = GetSelectedID();
					// The selected id is used as a key; a negative id or a disposed parent gives
					// null.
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
			public void AddRange(GalleryItem[] items, string groupLabel)
			{
				if (_Parent.IsDisposed == false)
				{
					// The null check is reached only while the parent is alive; a disposed gallery
					// ignores the call.
					if (items == null) throw new ArgumentNullException();

					for (int i = 0; i < items.Length; i++)
					{
						Add(items[i], groupLabel);
					}
				}
			}

			/// <summary>
			/// Function to insert an item into the gallery, straight to the menu.
			/// </summary>
			/// <param name="index">Position to insert the item in</param>
			/// <param name="caption">Caption string</param>
			/// <param name="tooltip">Tooltip string</param>
			/// <param name="image">Item image</param>
			/// <returns>Item that was inserted</returns>
			public GalleryItem Insert(int index, string caption, string tooltip, Image image)
			{
				return Insert(index, new GalleryItem(caption, tooltip, image));
			}

			/// <summary>
			/// Function to insert an item into the gallery, straight to the menu.
			/// </summary>
			/// <param name="index">Position to insert the item in</param>
			/// <param name="item">Item to insert</param>
			/// <returns>Item that was inserted</returns>
			public unsafe GalleryItem Insert(int index, GalleryItem item)
			{
				//Get out of here if this gallery has already been freed
				if (_Parent.IsDisposed) return null;

				//Check to see if this item is already in the list
				if (item.GetID() != -1) return null;

				//Get the item to pre-pend this item in front of
				if (index == this.Count)
					return Add(item, null);

				//Get the item that is at the inserted position
				GalleryItem prependItem = this[index];

				//Make sure new item belongs to same group as the item it is going in front of
				string groupLabel = prependItem.GroupLabel;

				//Insert new item in menu before prepend item
				int pos = item.Insert(_Parent.GetNativeHook(), prependItem.GetID(), true);
				// A -1 from the native insert means nothing was inserted, so nothing is stored.
				if (pos == -1) return null;

				//Save state
				item.SetInternalState(_Parent.GetNativeHook(), pos);

				//Set the group to the one that we're inserting into
				item.GroupLabel = groupLabel;

				//Insert item into item collection
				_items.Insert(index, item);

				//Return the successfully added GalleryItem
				return item;
			}


			#region IList<GalleryItem> Members

			/// <summary>
			/// Function to add a gallery item to the gallery
			/// </summary>
			/// <param name="caption">Caption string</param>
			/// <param name="tooltip">Tooltip string</param>
			/// <param name="image">Item image</param>
			/// <returns>Item that was added</returns>
			/// <remarks>
			/// If the image is a singular static icon, there is no need to override OnCreateIcon
			/// when the image is passed in at Add time.
			/// </remarks>
			public GalleryItem Add(string caption, string tooltip, Image image)
			{
				return Add(new GalleryItem(caption, tooltip, image), null);
			}

			/// <summary>
			/// Function to add a gallery item to the gallery
			/// </summary>
			/// <param name="item">Item to add</param>
			/// <returns>Item that was added</returns>
			public GalleryItem Add(GalleryItem item)
			{
				return Add(item, null);
			}

			/// <summary>
			/// Function to add a gallery item to the gallery
			/// </summary>
			/// <param name="caption">Caption string</param>
			/// <param name="tooltip">Tooltip string</param>
			/// <param name="image">Item image</param>
			/// <param name="groupLabel">Group label</param>
			/// <returns>Item that was added</returns>
			/// <remarks>
			/// If the image is a singular static icon, there is no need to override OnCreateIcon
			/// when the image is passed in at Add time.
			/// </remarks>
			public GalleryItem Add(string caption, string tooltip, Image image, string groupLabel)
			{
				return Add(new GalleryItem(caption, tooltip, image), groupLabel);
			}

			/// <summary>
			/// Get the gallery item at the specified index in the gallery.
			/// </summary>
			/// <param name="index">Index of the item to get from 0 to Count - 1</param>
			/// <returns></returns>
			public virtual GalleryItem this[int index]
			{
				// The cast gives access by position; the keyed indexer would look items up by id.
				get { return ((Collection<GalleryItem>)_items)[index]; }
				set { ((Collection<GalleryItem>)_items)[index] = value; } 
			}

			/// <summary>
			/// Gets the position of the specified gallery item in the gallery
			/// </summary>
			/// <param name="item">Item to look for</param>
			/// <returns>Position where the item was found (0 to Count-1) or -1 if the item wasn't found</returns>
			public virtual int IndexOf(GalleryItem item)
			{
				return _items.IndexOf(item);
			}


			/// <summary>
			/// Remove the gallery item at the specified index
			/// </summary>
			/// <param name="index">Index of the item to remove from 0 to Size - 1</param>
			public virtual void RemoveAt(int index)
			{
				// The item is resolved by position before removal, so a bad index throws first.
				Remove(this[index]);
			}

			/// <summary>
			/// Gets the number of items in the gallery
			/// </summary>
			public virtual int Count
			{
				get { return _items.Count; }
			}

			/// <summary>
			/// Gets a value indicting whether the gallery is read-only or not.
			/// </summary>
			public virtual bool IsReadOnly
			{
				get { return false; }
			}

			/// <summary>
			/// Determines whether a gallery item is in the gallery.
			/// </summary>
			/// <param name="item">The item to look for.</param>
			/// <returns><c>true</c> if this instance contains the specified item</returns>
			public virtual bool Contains(GalleryItem item)
			{
				return _items.Contains(item);
			}

			#endregion

			#region IList<GalleryItem> Members

			/// <summary>
			/// For internal use only, explicitly hiding.
			/// </summary>
			internal virtual void Insert2(int index, GalleryItem item)
			{
				Insert(index, item);
			}

			/// <summary>
			/// For internal use only.
			/// </summary>
			void IList<GalleryItem>.Insert(int index, GalleryItem item)
			{
				Insert2(index, item);
			}
			#endregion

			#region ICollection<GalleryItem> Members

			/// <summary>
			/// For internal use only, explicitly hiding.
			/// </summary>
			internal virtual void Add2(GalleryItem item)
			{
				Add(item, null);
			}

			/// <summary>
			/// For internal use only.
			/// </summary>
			void ICollection<GalleryItem>.Add(GalleryItem item)
			{
				Add2(item);
			}

			/// <summary>
			/// Copy contents of the gallery to an Array.
			/// </summary>
			/// <param name="destArray">Where to copy contents of the gallery</param>
			/// <param name="arrayIndex">Index in array to start copying</param>
			public virtual void CopyTo(GalleryItem[] destArray, int arrayIndex)
			{
				_items.CopyTo(destArray, arrayIndex);
			}
			#endregion

			#region IEnumerable<GalleryItem> Members

			/// <summary>
			/// Gets the items.
			/// </summary>
			/// <returns><see cref="System.Collections.Generic.IEnumerator{GalleryItem}"/></returns>
			public virtual IEnumerator<GalleryItem> GetEnumerator()
			{
				return _items.GetEnumerator();
			}

			#endregion

			/// <summary>
			/// Internal function that lets us quickly find the item that corresponds to a certain position
			/// </summary>
			internal GalleryItem Find(int id)
			{
				// A negative id or a disposed parent gives null; any other id must be a stored
				// key, or the lookup throws.
				if (_Parent.IsDisposed || (id < 0))
					return null;

				//Find the matching item and return it
				return _items[id];
			}


			#region IEnumerable Members

			/// <summary>
			/// For internal use only, explicitly hiding.
			/// </summary>
			internal virtual System.Collections.IEnumerator GetEnumerator2()
			{
				return GetEnumerator();
			}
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
			private class ItemLookupCollection : KeyedCollection<int, GalleryItem>
			{
				public ItemLookupCollection() : base() { }
				/// <summary>
				/// Items are keyed by their id at the moment they are added.
				/// </summary>
				protected override int GetKeyForItem(GalleryItem item) { return item.GetID(); }
			}
		}
	}
}
