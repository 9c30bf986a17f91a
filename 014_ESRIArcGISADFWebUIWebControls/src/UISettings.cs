/*
 * Event argument types for tree node events: the base type carries the node, one adds a Cancel
 * flag that handlers can set, and one also carries a parent container.
 */
using System;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    public class CancelableTreeViewPlusNodeEventArgs : TreeViewPlusNodeEventArgs
    {
        private bool cancel;

        public CancelableTreeViewPlusNodeEventArgs(TreeViewPlusNode node)
            : base(node)
            { }

        /// <summary>
        /// False unless a handler sets it; the code raising the event decides what true means.
        /// </summary>
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }
    }


    public class TreeViewPlusNodeRemovedEventArgs : TreeViewPlusNodeEventArgs
    {
        /// <summary>
        /// The container passed at construction, exposed read-only through Parent.
        /// </summary>
        private ITreeViewPlusNodeContainer parent;

        public TreeViewPlusNodeRemovedEventArgs(TreeViewPlusNode node, ITreeViewPlusNodeContainer parent) : base(node)
        {
            this.parent = parent;
        }

        public ITreeViewPlusNodeContainer Parent
        {
            get { return parent; }
        }
    }

    public class TreeViewPlusNodeEventArgs
            : System.EventArgs
    {
        private TreeViewPlusNode node;

        public TreeViewPlusNodeEventArgs(TreeViewPlusNode node)
        {
            this.node = node;
        }

        public TreeViewPlusNode Node
        { get { return this.node; } }
    }

}
