using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Data of the ResourceItemMoved event: the item moved and its old and new index.
    /// </summary>
    public class ResourceItemMovedEventArgs : EventArgs
    {
        private GISResourceItem m_item;
        private int m_fromIndex;
        private int m_toIndex;

        /// <summary>
        /// Instantiate the event data.
        /// </summary>
        public ResourceItemMovedEventArgs(GISResourceItem item, int fromIndex, int toIndex)
        {
            m_item = item;
            m_fromIndex = fromIndex;
            m_toIndex = toIndex;
        }

        /// <summary>
        /// Gets the item moved.
        /// </summary>
        public GISResourceItem Item
        {
            get { return m_item; }
        }

        /// <summary>
        /// Gets the index the item was at.
        /// </summary>
        public int FromIndex
        {
            get { return m_fromIndex; }
        }

        /// <summary>
        /// Gets the index the item is at now.
        /// </summary>
        public int ToIndex
        {
            get { return m_toIndex; }
        }
    }
}
