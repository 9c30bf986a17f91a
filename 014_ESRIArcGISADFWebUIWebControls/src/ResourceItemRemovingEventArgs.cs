using System.ComponentModel;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Data of the ResourceItemRemoving event: the item about to be removed; a handler may cancel the removal.
    /// </summary>
    public class ResourceItemRemovingEventArgs : CancelEventArgs
    {
        private GISResourceItem m_item;

        /// <summary>
        /// Instantiate the event data.
        /// </summary>
        public ResourceItemRemovingEventArgs(GISResourceItem item)
        {
            m_item = item;
        }

        /// <summary>
        /// Gets the item about to be removed.
        /// </summary>
        public GISResourceItem Item
        {
            get { return m_item; }
        }
    }
}
