using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Data of the ResourceItemRemoved event: the item removed from a resource item collection.
    /// </summary>
    public class ResourceItemRemovedEventArgs : EventArgs
    {
        private GISResourceItem m_item;

        /// <summary>
        /// Instantiate the event data.
        /// </summary>
        public ResourceItemRemovedEventArgs(GISResourceItem item)
        {
            m_item = item;
        }

        /// <summary>
        /// Gets the item removed.
        /// </summary>
        public GISResourceItem Item
        {
            get { return m_item; }
        }
    }
}
