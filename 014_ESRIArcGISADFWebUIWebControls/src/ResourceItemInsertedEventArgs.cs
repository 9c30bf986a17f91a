using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Data of the ResourceItemInserted event: the item inserted and its index.
    /// </summary>
    public class ResourceItemInsertedEventArgs : EventArgs
    {
        private GISResourceItem m_item;
        private int m_index;

        /// <summary>
        /// Instantiate the event data.
        /// </summary>
        public ResourceItemInsertedEventArgs(GISResourceItem item, int index)
        {
            m_item = item;
            m_index = index;
        }

        /// <summary>
        /// Gets the item inserted.
        /// </summary>
        public GISResourceItem Item
        {
            get { return m_item; }
        }

        /// <summary>
        /// Gets the index the item was inserted at.
        /// </summary>
        public int Index
        {
            get { return m_index; }
        }
    }
}
