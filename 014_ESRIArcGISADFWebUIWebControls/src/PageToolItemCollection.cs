using System;
using System.Collections;
using System.ComponentModel;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Contains a list of PageToolItems.
	/// </summary>
	[Serializable]
	[Editor(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.ItemCollectionEditor), 
		typeof(System.Drawing.Design.UITypeEditor))]
	public sealed class PageToolItemCollection : IList, IStateManager
	{
		private ArrayList m_toolItems;
		private bool m_isTrackingViewState;
		/// <summary>
		/// Creates a new instance of PageToolItemCollection.
		/// </summary>
		public PageToolItemCollection()
		{
			m_toolItems = new ArrayList();
		}

		/// <summary>
		/// Gets the PageToolItem at the specified index in the PageToolItemCollection.
		/// </summary>
		public PageToolItem this[int index]
		{
			get
			{
				return (PageToolItem)m_toolItems[index];
			}
		}

		object IList.this[int index]
		{
			get
			{
				return m_toolItems[index];
			}
			set
			{
				// This throws InvalidCastException for a non-PageToolItem. Items set this way are
				// not renamed or tracked, unlike with Add.
				m_toolItems[index] = (PageToolItem)value;
			}
		}

		#region IList Members

		/// <summary>
		/// Removes all PageToolItems from the PageToolItemCollection.
		/// </summary>
		public void Clear()
		{
			m_toolItems.Clear();
		}

		/// <summary>
		/// Removes the PageToolItem at the specified index from the PageToolItemCollection.
		/// </summary>
		/// <param name="index">The zero-based index of the PageToolItem to remove.</param>
		public void RemoveAt(int index)
		{
			m_toolItems.RemoveAt(index);
		}

		bool IList.Contains(object item)
		{
			return Contains(item as PageToolItem);
		}

		bool IList.IsFixedSize
		{
			get
			{
				return false;
			}
		}

		bool IList.IsReadOnly
		{
			get
			{
				return false;
			}
		}

		void IList.Clear()
		{
			Clear();
		}

		void IList.RemoveAt(int index)
		{
			RemoveAt(index);
		}

		#endregion

		#region ICollection Members

		/// <summary>
		/// Adds a PageToolItem to the PageToolItemCollection.
		/// </summary>
		/// <param name="item">The PageToolItem to add to the PageToolItemCollection.</param>
		public int Add(PageToolItem item)
		{
			if (item == null)
				throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));

			// Names are made unique within the collection before the item is stored.
			item.Name = generateName("PageToolItem", item.Name);
			m_toolItems.Add(item);

			//track view state if already collection is already tracking
			if (m_isTrackingViewState)
			{
				((IStateManager)item).TrackViewState();
				item.SetDirty();
			}			
			return m_toolItems.Count - 1;
		}

		/// <summary>
		/// Returns true if the specified PageToolItem is in the PageToolItemCollection.
		/// </summary>
		/// <param name="item">The PageToolItem to check for the existence of.</param>
		/// <returns>True if the PageToolItem is in the collection, false otherwise.</returns>
		public bool Contains(PageToolItem item)
		{
			if (item == null)
				return false;
			return m_toolItems.Contains(item);
		}

		/// <summary>
		/// Finds the PageToolItem with the specified name.
		/// </summary>
		/// <param name="name">The name of the PageToolItem to find.</param>
		/// <returns>The PageToolItem with the specified name, or null if none is found.</returns>
		public PageToolItem Find(string name)
		{
			if (name == null)
				throw new ArgumentNullException(ResourceUtility.GetStringResource("ToolbarBuddyControlNameCannotBeNull"));
			PageToolItem temp = null;
			for (int i = 0; i < Count; i++)
			{
				if (this[i].Name.Equals(name))
				{
					temp = this[i];
					break;
				}
			}
			return temp;
		}

		/// <summary>
		/// Returns the zero-based index of the specified PageToolItem.
		/// </summary>
		/// <param name="item">The PageToolItem to find in the PageToolItemCollection.</param>
		/// <returns>The zero-based index of the specified PageToolItem, if the item is contained in collection; otherwise, -1.</returns>
		public int IndexOf(PageToolItem item)
		{
			if (item == null)
				throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));		
			return m_toolItems.IndexOf(item);
		}

		/// <summary>
		/// Inserts a PageToolItem into the PageToolItemCollection.
		/// </summary>
		/// <param name="index">The zero-based index at which the specified PageToolItem should be inserted.</param>
		/// <param name="item">The PageToolItem to insert.</param>
		public void Insert(int index, PageToolItem item)
		{
			if (item == null)
				throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));		
			m_toolItems.Insert(index, item);

			//track view state if already collection is already tracking
			if (m_isTrackingViewState)
          ((IStateManager)item).TrackViewState();
		}

		/// <summary>
		/// Removes the specified PageToolItem from the PageToolItemCollection.
		/// </summary>
		/// <param name="item">The PageToolItem to remove from the PageToolItemCollection.</param>
		public void Remove(PageToolItem item)
		{
			if (item == null)
				throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
			int index = IndexOf(item);
			if (index >= 0)
				RemoveAt(index);
		}

		/// <summary>
		/// A non-blank name that is not yet used is kept. Otherwise the name, or the base when it
		/// is empty, gets the first free numeric suffix; for example, "Tool" with "Tool" and
		/// "Tool0" taken gives "Tool1". Count+1 tries always finds a free suffix. A null name
		/// uses the base.
		/// </summary>
		private string generateName(string namebase, string name)
		{
			if (name != null && name.Trim() != string.Empty)
				if (Find(name) == null)
					return name;
			if (name != null && name.Length != 0)
				namebase = name;

			for (int i = 0; i <= m_toolItems.Count; i++)
			{
				name = namebase + Convert.ToString(i);
				if (Find(name) == null)
					break;
			}
			return name;
		}

		/// <summary>
		/// Returns an enumerator that can iterate through the PageToolItemCollection.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return m_toolItems.GetEnumerator();
		}

		/// <summary>
		/// Gets the number of PageToolItems in the PageToolItemCollection.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int Count
		{
			get
			{
				return m_toolItems.Count;
			}
		}

		/// <summary>
		/// Copies the elements of the PageToolItemCollection to an Array, starting at a particular index.
		/// </summary>
		/// <param name="array">The one-dimensional Array that is the destination of the elements copied from PageToolItemCollection. The Array must have zero-based indexing.</param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		public void CopyTo(Array array, int index)
		{
			m_toolItems.CopyTo(array, index);
		}

		/// <summary>
		/// Gets a value indicating whether access to the collection is synchronized.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsSynchronized
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to the collection.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public object SyncRoot
		{
			get
			{
				return this;
			}
		}

		#endregion

		#region IList Members

		int IList.Add(object item)
		{
			if (item == null)
				throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
			if (!(item is PageToolItem))
				throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBePageToolItem"));
			return Add((PageToolItem)item);
		}
		int IList.IndexOf(object item)
		{
			if (item == null)
				throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
			if (!(item is PageToolItem))
				throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBePageToolItem"));
			return IndexOf((PageToolItem)item);
		}
		void IList.Insert(int index, object item)
		{
			if (item == null)
				throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
			if (!(item is PageToolItem))
				throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBePageToolItem"));
			Insert(index, (PageToolItem)item);
		}
		void IList.Remove(object item)
		{
			if (item == null)
				throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
			if (!(item is PageToolItem))
				throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBePageToolItem"));
			Remove((PageToolItem)item);
		}
		#endregion

		#region IStateManager Members

		bool IStateManager.IsTrackingViewState
		{
			get
			{
				return this.m_isTrackingViewState;
			}
		}

		void IStateManager.LoadViewState(object savedState)
		{
			// Loading replaces the whole list, so loading the same state twice never duplicates
			// items.
			if (savedState == null)
				return;
			//Previous: if user load the toolbar configuration multiple times then there was exception			
			//savedState is stored as a hashtable only
			if (savedState is Hashtable)
			{
				Hashtable savedStates = savedState as Hashtable;
				int count = savedStates.Count;

				//make this as a clear list
				this.Clear();
				for (int i = 0; i < count; i++)
				{
					//create a new object
					PageToolItem s = new PageToolItem();
					//add to this list, this will assign some name as well
					this.Add(s);
					//load viewstate for the new object
					((IStateManager)s).LoadViewState(savedStates[i]);
				}
			}
		}

		void IStateManager.TrackViewState()
		{
			this.m_isTrackingViewState = true;
			for (int i = 0; i < this.m_toolItems.Count; i++)
				((IStateManager)this.m_toolItems[i]).TrackViewState();
		}

		object IStateManager.SaveViewState()
		{
			Hashtable saveState = new Hashtable(this.Count);

			for (int i = 0; i < this.Count; i++)
			{
				PageToolItem item = (PageToolItem)this.m_toolItems[i];
				//some time this object cannot save view state as per our judgement by setting dirty
				item.SetDirty();
				saveState.Add(i, ((IStateManager)item).SaveViewState());
			}
			// An empty collection saves null, and LoadViewState then leaves the current list as it
			// is.
			if (saveState.Count > 0)
				return saveState;
			else
				return null;
		}
		#endregion
	}
}
