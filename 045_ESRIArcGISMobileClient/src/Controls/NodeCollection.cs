/*
 * Keeps a node list whose members point back at the list's owner: each insert or replace sets the
 * node's ParentContainer before storing it, which Node's sibling, depth and root lookups rely on
 * when walking upward.
 */
namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    using System;
    using System.Collections.ObjectModel;

    internal class NodeCollection : Collection<Node>
    {
        private INodeContainer m_parentContainer;

        public NodeCollection(INodeContainer parentContainer)
        {
            if (parentContainer == null)
            {
                throw new ArgumentNullException("parentContainer");
            }

            // initialize
            m_parentContainer = parentContainer;
        }

        public INodeContainer ParentContainer
        {
            get { return m_parentContainer; }
        }

        protected override void InsertItem(int index, Node item)
        {
            // Set before the base call, so a node added through Add, Insert or the indexer is
            // linked; a null item throws here before anything is stored.
            item.ParentContainer = ParentContainer;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, Node item)
        {
            item.ParentContainer = ParentContainer;
            base.SetItem(index, item);
        }
    }
}
