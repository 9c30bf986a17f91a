/*
 * Keeps its items in a collection that points each added item back at this group and reports every
 * insert, replace, remove and clear to the owning GroupView. The view sets GroupView and forwards
 * clicks through NotifyGroupWasClicked, which raises Clicked.
 */
using System;
using System.Collections.ObjectModel;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// A block of items shown together in a GroupView. Items added to the group learn their
    /// group, and changes to the list are reported to the owning view.
    /// </summary>
    public class Group
    {
        /// <summary>
        /// Null until a view takes the group; while it is null, item changes notify no one.
        /// </summary>
        private GroupView m_groupView;
        private readonly ItemCollection m_items;

        public event EventHandler Clicked;

        public Group()
        {
            m_items = new ItemCollection(this);
        }

        /// <summary>
        /// A group holding the given items.
        /// </summary>
        public Group(params Item[] items)
            : this()
        {
            // Each item goes through the collection, so it gets its Group set; a null array or a
            // null item throws.
            foreach (Item item in items)
                m_items.Add(item);
        }

        public Collection<Item> Items
        {
            get { return m_items; }
        }

        public GroupView GroupView
        {
            get { return m_groupView; }
            internal set { m_groupView = value; }
        }

        /// <summary>
        /// Virtual, so subclasses can react to a click without subscribing.
        /// </summary>
        protected virtual void OnClicked()
        {
            if (Clicked != null)
                Clicked(this, EventArgs.Empty);
        }

        internal void NotifyGroupWasClicked()
        {
            OnClicked();
        }

        private void NotifyChanged()
        {
            if (m_groupView != null)
                m_groupView.NotifyGroupChanged(this);
        }

        private class ItemCollection : Collection<Item>
        {
            private readonly Group m_owner;

            public ItemCollection(Group owner)
            {
                m_owner = owner;
            }

            protected override void InsertItem(int index, Item item)
            {
                // The item's group is set before insertion, so it is already known when the view
                // is notified.
                item.Group = m_owner;
                base.InsertItem(index, item);
                m_owner.NotifyChanged();
            }

            protected override void SetItem(int index, Item item)
            {
                item.Group = m_owner;
                base.SetItem(index, item);
                m_owner.NotifyChanged();
            }

            protected override void RemoveItem(int index)
            {
                // The removed item keeps its reference to this group.
                base.RemoveItem(index);
                m_owner.NotifyChanged();
            }

            protected override void ClearItems()
            {
                // Clearing sends one notification however many items were removed.
                base.ClearItems();
                m_owner.NotifyChanged();
            }
        }
    }
}
