using System;
using System.Collections;
using System.ComponentModel;
using System.Web.UI;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using System.Drawing.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// This class is used to create a collection of BuddyControl objects.  It is a helper class for 
    /// the Toolbar class.
	/// </summary>
    [Serializable()]
	[Editor(typeof(BuddyControlCollectionEditor),typeof(UITypeEditor))]
	public sealed class BuddyControlCollection : IList, IStateManager
	{
        /// <summary>
        /// Default class constructor.
        /// </summary>
		public BuddyControlCollection()
		{
			// The list is created in every constructor path, so m_items is never null.
			m_items = new ArrayList();
		}

        /// <summary>
        /// Constructor that creates the BuddyControlCollection from a string array.
        /// </summary>
        /// <param name="buddyArray">The list of buddies.</param>
		public BuddyControlCollection(string[] buddyArray):this()
		{
			// A null array throws here, and duplicate names are added as separate items.
			foreach (string buddyName in buddyArray)
			{
				BuddyControl buddy = new BuddyControl(buddyName);
				this.Add(buddy);
			}
		}

        /// <summary>
        /// Constructor that creates the BuddyControlCollection from a comma delimited string.
        /// </summary>
        /// <param name="buddies">The list of buddies.</param>
        public BuddyControlCollection(string buddies)
            : this()
        {
			// Split keeps empty entries and does not trim, so "a,,b" yields three items, one named
			// "", and "a, b" yields a name starting with a space. An empty string yields one item
			// with an empty name.
			foreach (string buddyName in buddies.Split(new char[] {','}))
			{
				BuddyControl buddy = new BuddyControl(buddyName);
				this.Add(buddy);
			}
        }

        /// <summary>
        /// The BuddyControl object at the specified index.
        /// </summary>
        /// <param name="index">The index to be used when querying for the BuddyControl object.</param>
        /// <returns>The BuddyControl object at the specified index.</returns>
        public BuddyControl this[int index]
        {
            get { return (BuddyControl)m_items[index]; }
        }

        /// <summary>
        /// The parent container.
        /// </summary>
        [XmlIgnore(), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Control Parent
        {
            get 
            {
                // The parent lives in the collection's own StateBag under the key "pt".
                object o = ViewState["pt"];
                if (o != null) return (o as Control);
                return null; 
            }
            set 
            {
				Control parent = value;
                ViewState["pt"] = parent;
                // Setting the parent pushes it to every current item; Add copies it to items added
                // later.
                for (int i = 0; i < this.Count; i++)
                    this[i].Parent = parent;
            }
        }

        /// <summary>
        /// Get or creates the BuddyControl at the specified index
        /// </summary>
        /// <param name="index">The index to be used when querying/setting the BuddyControl</param>
        /// <returns>The BuddyControl object for the index</returns>
		object IList.this[int index]
		{
			get { return (this.m_items[index]); }
			// The cast throws InvalidCastException for a non-BuddyControl, unlike the typed Add
			// and Insert paths.
			set { this.m_items[index] = (BuddyControl)value; }
		}
        /// <summary>
        /// Removes/clears the BuddyControlCollection object.
        /// </summary>
		public void Clear()
		{
			this.m_items.Clear();
		}

        /// <summary>
        /// Removes the BuddyControl.
        /// </summary>
        /// <param name="index">The index to be used when removing the BuddyControl.</param>
		public void RemoveAt(int index)
		{
			this.m_items.RemoveAt(index);
		}

        /// <summary>
        /// Returns whether the collection of BuddyControls contains a certain BuddyControl.
        /// </summary>
        /// <param name="item">The object type to be checked.</param>
        /// <returns>Boolean</returns>
		bool IList.Contains(object item)
		{
			// A non-BuddyControl becomes null through the as cast, so it reports false instead of
			// throwing.
			return this.Contains(item as BuddyControl);
		}

        /// <summary>
        /// Returns the value for Boolean.FALSE.
        /// </summary>
		bool IList.IsFixedSize
		{
			get { return false; }
		}

        /// <summary>
        /// Returns the value for Boolean.FALSE.
        /// </summary>
		bool IList.IsReadOnly
		{
			get { return false; }
		}

        /// <summary>
        /// Removes/clears the BuddyControlCollection object.
        /// </summary>
		void IList.Clear()
		{
			this.Clear();
		}

        /// <summary>
        /// Removes the BuddyControl.
        /// </summary>
        /// <param name="index">The index to be used when removing the BuddyControl.</param>
		void IList.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

        /// <summary>
        /// Adds the BuddyControl to the current collection.
        /// </summary>
        /// <param name="item">BuddyControl object to be added.</param>
        /// <returns>Integer value for the index.</returns>
        public int Add(BuddyControl item)
        {
            // The parent is assigned before the item is stored, so every added item shares the
            // collection's current parent.
            if (item == null)
				throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
			
			item.Parent = this.Parent;
            this.m_items.Add(item);

            // An item added after tracking starts is tracked and marked fully dirty, so all of its
            // state is saved on the next SaveViewState, not only later changes.
            if (this.m_isTrackingViewState)
            {
                IStateManager tracker = (item as IStateManager);
                if (tracker != null)
                {
                    tracker.TrackViewState();
					item.SetDirty();
                }
            }
            // Returns the new item's index, which is always the last position.
            return this.m_items.Count - 1;
        }

        /// <summary>
        /// Checks to see if the BuddyControl object is part of the BuddyControlCollection.
        /// </summary>
        /// <param name="item">BuddyControl object to be checked.</param>
        /// <returns>Boolean indicating whether the BuddyControl object is in the BuddyControlColelction.</returns>
        public bool Contains(BuddyControl item)
        {
            if (item == null)
                return false;

            return this.m_items.Contains(item);
        }

        /// <summary>
        /// Finds the BuddyControl object that matches the name passed in.
        /// </summary>
        /// <param name="name">The name of the BuddyControl object to find.</param>
        /// <returns>The matching BuddyControl, or null if none is found.</returns>
		public BuddyControl FindBuddyControl(string name)
		{
			// Names are compared with String.Equals, which is ordinal and case-sensitive; the
			// first match wins when names repeat.
			if (name == null)
				throw new ArgumentNullException(ResourceUtility.GetStringResource("ToolbarBuddyControlNameCannotBeNull"));

			BuddyControl foundBuddy = null;

			for (int i = 0; i < this.Count; i++)
			{
				// An item whose Name is null throws NullReferenceException here.
				if (this[i].Name.Equals(name))
				{
					foundBuddy = this[i];
					break;
				}
			}
			return foundBuddy;
		}

        /// <summary>
        /// Returns index for the BuddyControl object.
        /// </summary>
        /// <param name="item">BuddyControl object for which to find the index.</param>
        /// <returns>(int) index for the BuddyControl.</returns>
        public int IndexOf(BuddyControl item)
        {
            // Unlike Contains, a null item throws here instead of returning a not-found result.
            if (item == null)
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));

            return this.m_items.IndexOf(item);
        }

        /// <summary>
        /// Inserts the BuddyControl object into the BuddyControlCollection.
        /// </summary>
        /// <param name="index">The index where the BuddyControl should be inserted.</param>
        /// <param name="item">The BuddyControl object to be inserted.</param>
        public void Insert(int index, BuddyControl item)
        {
            if (item == null)
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));

            // Unlike Add, Insert does not copy the parent and does not mark the item dirty, so
            // only changes after the insert are tracked.
            this.m_items.Insert(index, item);

            if (this.m_isTrackingViewState)
                (item as IStateManager).TrackViewState();
        }


        /// <summary>
        /// Removes the BuddyControl object.
        /// </summary>
        /// <param name="item">The BuddyControl object to be removed.</param>
        public void Remove(BuddyControl item)
        {
            if (item == null)
                throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));

            int index = this.IndexOf(item);
            // Removing an item that is not in the list does nothing, and only the first occurrence
            // is removed.
            if (index >= 0)
                this.RemoveAt(index);
        }

        /// <summary>
        /// Returns the IEnumerator object.
        /// </summary>
        /// <returns>Returns the IEnumerator that is holding the BuddyControlCollection object.</returns>
        public IEnumerator GetEnumerator()
        {
            return this.m_items.GetEnumerator();
        }

        /// <summary>
        /// Returns how many BuddyControl objects are in the BuddyControlCollection.
        /// </summary>
        /// <returns>Integer value representing how many BuddyControl objects are in the BuddyControlCollection.</returns>
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Count
        {
            get
            {
                return this.m_items.Count;
            }
        }

        /// <summary>
        /// Copy the BuddyControl object to the array.
        /// </summary>
        /// <param name="array">The array object the BuddyControl object is being copied to.</param>
        /// <param name="index">The index for the BuddyControl object.</param>
        public void CopyTo(Array array, int index)
        {
            this.m_items.CopyTo(array, index);
        }

        /// <summary>
        /// Returns the value for Boolean.FALSE.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsSynchronized
        {
            get { return false; }
        }

        /// <summary>
        /// Returns the synchronization root that is using the BuddyControlCollection object.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SyncRoot
        {
            // The collection itself serves as the lock object; nothing inside the class locks on
            // it.
            get { return this; }
        }

        /// <summary>
        /// Adds the BuddyControl to the current collection.
        /// </summary>
        /// <param name="item">BuddyControl object to be added.</param>
        /// <returns>Integer value for the index.</returns>
		int IList.Add(object item)
		{
			if (item == null)
				throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
			// The typed checks give ArgumentException for a wrong type, where a direct cast would
			// give InvalidCastException.
			if (!(item is BuddyControl))
				throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBeBuddyControl"));

            return this.Add((BuddyControl)item);
		}
        /// <summary>
        /// Returns the index for the BuddyControl object.
        /// </summary>
        /// <param name="item">Object for which to find the BuddyControl index.</param>
        /// <returns>(int) index for the BuddyControl.</returns>
		int IList.IndexOf(object item)
		{
			if (item == null)
				throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
			if (!(item is BuddyControl))
				throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBeBuddyControl"));

			return this.IndexOf((BuddyControl)item);
		}

        /// <summary>
        /// Inserts the BuddyControl object into the BuddyControlCollection.
        /// </summary>
        /// <param name="index">The index where the BuddyControl should be inserted.</param>
        /// <param name="item">The BuddyControl object to be inserted.</param>
		void IList.Insert(int index, object item)
		{
			if (item == null)
				throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
			if (!(item is BuddyControl))
				throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBeBuddyControl"));

            this.Insert(index, (BuddyControl)item);
		}

        /// <summary>
        /// Removes the BuddyControl object.
        /// </summary>
        /// <param name="item">The BuddyControl object to be removed.</param>
		void IList.Remove(object item)
		{
			if (item == null)
				throw new ArgumentNullException(ResourceUtility.GetStringResource("GISResourceItemExceptionItem"));
			if (!(item is BuddyControl))
				throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionItemMustBeBuddyControl"));

            this.Remove((BuddyControl)item);
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private StateBag ViewState
        {
            get
            {
                // The StateBag is created lazily and starts tracking at once if the collection
                // already tracks, so values set later count as changes.
                if (this._viewState == null)
                {
                    this._viewState = new StateBag(false);
                    if (this.m_isTrackingViewState)
                    {
                        ((IStateManager)this._viewState).TrackViewState();
                    }
                }
                return this._viewState;
            }
        }

        /// <summary>
        /// Marks every key dirty so the whole bag is saved, not only entries changed since tracking
        /// began.
        /// </summary>
        internal void SetDirty()
        {
            if (_viewState != null)
            {
                System.Collections.ICollection keys = _viewState.Keys;
                foreach (string key in keys)
                    _viewState.SetItemDirty(key, true);
            }
        }

        #region IStateManager Members

        bool IStateManager.IsTrackingViewState
        {
            get { return this.m_isTrackingViewState; }
        }

        void IStateManager.LoadViewState(object savedState)
        {
            // A null state, which SaveViewState returns for an empty collection, leaves the
            // current items in place instead of clearing them.
            if (savedState == null) return;

            if (savedState is System.Collections.Hashtable)
            {
                // Existing items are discarded and rebuilt, so item object identity does not
                // survive a postback.
                Clear();
                Hashtable stateHash = (savedState as System.Collections.Hashtable);
                int itemCount = stateHash.Count;

                // Keys are the int positions 0 to Count-1 written by SaveViewState, so order is
                // restored by index rather than by Hashtable enumeration.
                for (int i = 0; i < itemCount; i++)
                {
                    BuddyControl item = new BuddyControl();
                    // Each item is added before its state is loaded, so it gets the parent and,
                    // when already tracking, begins tracking first.
                    Add(item);
                    (item as IStateManager).LoadViewState(stateHash[i]);
                }
            }
        }

        void IStateManager.TrackViewState()
        {
            // Items added later are tracked in Add or Insert; this loop covers only the items
            // present now.
            m_isTrackingViewState = true;
            for (int i = 0; i < m_items.Count; i++)
            {
                (m_items[i] as IStateManager).TrackViewState();
            }
        }

        object IStateManager.SaveViewState()
        {
            int itemCount = this.Count;

            if (itemCount > 0)
            {
                Hashtable stateHash = new Hashtable(itemCount);
                for (int i = 0; i < itemCount; i++)
                {
                    BuddyControl item = (BuddyControl)m_items[i];
                    // Each item is forced dirty so its complete state is saved rather than only
                    // the changes since tracking.
                    item.SetDirty();
                    stateHash.Add(i, (item as IStateManager).SaveViewState());
                }
                return stateHash;
            }
            // An empty collection saves null, which LoadViewState treats as no change.
            return null;
        }

        #endregion

        private ArrayList m_items;
        private bool m_isTrackingViewState;
        /// <summary>
        /// The StateBag is excluded from binary serialization, so the ViewState property recreates
        /// it empty after deserializing.
        /// </summary>
        [NonSerialized]
        private StateBag _viewState;
    }
}
