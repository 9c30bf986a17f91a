using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// A bindable view of another list: it holds the source's items and follows its changes.
    /// Between BeginUpdate and EndUpdate it stops following and tells its own listeners nothing;
    /// EndUpdate takes the source's items again and raises one reset. A sort applied through a
    /// BindingSource keeps the items in that property's order.
    /// </summary>
    public class BindingListView<T> : System.ComponentModel.BindingList<T>, IDisposable
    {
        private readonly IList<T> m_source;
        private int m_updateCount;
        private PropertyDescriptor m_sortProperty;
        private ListSortDirection m_sortDirection;

        public BindingListView(IList<T> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");
            m_source = source;
            Refill();
            IBindingList bindingSource = source as IBindingList;
            if (bindingSource != null)
                bindingSource.ListChanged += SourceListChanged;
        }

        public void BeginUpdate()
        {
            m_updateCount++;
            RaiseListChangedEvents = false;
        }

        public void EndUpdate()
        {
            if (m_updateCount > 0)
                m_updateCount--;
            if (m_updateCount == 0)
            {
                RaiseListChangedEvents = true;
                Refill();
                ResetBindings();
            }
        }

        private void SourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (m_updateCount > 0)
                return;
            bool raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            Refill();
            RaiseListChangedEvents = raise;
            if (raise)
                ResetBindings();
        }

        private void Refill()
        {
            ClearItems();
            List<T> items = new List<T>(m_source);
            if (m_sortProperty != null)
            {
                int sign = m_sortDirection == ListSortDirection.Ascending ? 1 : -1;
                items.Sort((a, b) => sign * System.Collections.Comparer.Default.Compare(m_sortProperty.GetValue(a), m_sortProperty.GetValue(b)));
            }
            foreach (T item in items)
                Add(item);
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return m_sortProperty != null; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return m_sortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return m_sortDirection; }
        }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            m_sortProperty = prop;
            m_sortDirection = direction;
            Refill();
            ResetBindings();
        }

        protected override void RemoveSortCore()
        {
            m_sortProperty = null;
            Refill();
            ResetBindings();
        }

        public void Dispose()
        {
            IBindingList bindingSource = m_source as IBindingList;
            if (bindingSource != null)
                bindingSource.ListChanged -= SourceListChanged;
        }
    }
}
