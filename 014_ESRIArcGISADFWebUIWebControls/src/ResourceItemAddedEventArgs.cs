using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Data of the ResourceItemAdded event: the item added at the end of a resource item collection.
    /// </summary>
    public class ResourceItemAddedEventArgs : EventArgs
    {
        private GISResourceItem m_item;

        /// <summary>
        /// Instantiate the event data.
        /// </summary>
        public ResourceItemAddedEventArgs(GISResourceItem item)
        {
            m_item = item;
        }

        /// <summary>
        /// Gets the item added.
        /// </summary>
        public GISResourceItem Item
        {
            get { return m_item; }
        }
    }
}
