using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// A bindable view of another list: it holds the source's items and follows its changes.
    /// Between BeginUpdate and EndUpdate it stops following and tells its own listeners nothing;
    /// EndUpdate takes the source's items again and raises one reset.
    /// </summary>
    public class BindingListView<T> : System.ComponentModel.BindingList<T>, IDisposable
    {
        private readonly IList<T> m_source;
        private int m_updateCount;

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
            foreach (T item in m_source)
                Add(item);
        }

        public void Dispose()
        {
            IBindingList bindingSource = m_source as IBindingList;
            if (bindingSource != null)
                bindingSource.ListChanged -= SourceListChanged;
        }
    }
}
