namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    using System.Drawing;

    /// <summary>
    /// Sibling, depth and root lookups all go through ParentContainer, so they assume the node has
    /// been placed in some container's Nodes first.
    /// </summary>
    internal abstract class Node : INodeContainer
    {
        /// <summary>
        /// The parent container of this node.
        /// </summary>
        private INodeContainer m_parentContainer;

        private NodeCollection m_nodes;

        /// <summary>
        /// The style of the node, which is a combination of stateless style information
        /// such as bullets, dropdown arrows, check boxes etc.
        /// </summary>
        private NodeStyle m_style;

        /// <summary>
        /// The text displayed in the node.
        /// </summary>
        private string m_text;

        /// <summary>
        /// The bitmap displayed in the node.
        /// </summary>
        private Bitmap m_bitmap;

        #region Constructors

        protected Node()
        {
        }

        protected Node(string text, Bitmap bitmap)
        {
            m_text = text;
            m_bitmap = bitmap;
        }

        #endregion

        /// <summary>
        /// Gets nodes that belong to the Node.
        /// </summary>
        public NodeCollection Nodes
        {
            // The child collection is created on first access, so childless nodes never allocate
            // one.
            get
            {
                if (m_nodes == null)
                {
                    m_nodes = new NodeCollection(this);
                }

                return m_nodes;
            }
        }
        #region INodeContainer Members

        /// <summary>
        /// Gets the parent container of this node.
        /// </summary>
        public INodeContainer ParentContainer
        {
            get { return m_parentContainer; }
            protected internal set { m_parentContainer = value; }
        }

        public NodeStyle Style
        {
            get { return m_style; }
            set { m_style = value; }
        }

        public virtual string Text
        {
            get { return m_text; }
            internal set { m_text = value; }
        }

        public virtual Bitmap Bitmap
        {
            get { return m_bitmap; }
            internal set { m_bitmap = value; }
        }

        #endregion

        #region Introspection

        /// <summary>
        /// Depth is one more than the parent's depth, recursing up the containers until one
        /// supplies its own depth.
        /// </summary>
        public int Depth
        {
            get { return ParentContainer.Depth + 1; }
        }

        public Node NextSibling
        {
            get
            {
                // IndexOf finds the first matching node, so a node inserted twice into the same
                // collection reports the neighbour of its first occurrence.
                int index = ParentContainer.Nodes.IndexOf(this);

                if (index == ParentContainer.Nodes.Count - 1)
                {
                    return null;
                }
                else
                {
                    return ParentContainer.Nodes[index + 1];
                }
            }
        }

        public Node PreviousSibling
        {
            get
            {
                int index = ParentContainer.Nodes.IndexOf(this);

                // The "<= 0" test also covers a node missing from its parent's list, where IndexOf
                // returns -1.
                if (index <= 0)
                {
                    return null;
                }
                else
                {
                    return ParentContainer.Nodes[index - 1];
                }
            }
        }

        /// <summary>
        /// The first sibling may be this node itself.
        /// </summary>
        public Node FirstSibling
        {
            get
            {
                if (ParentContainer.Nodes.Count > 0)
                {
                    return ParentContainer.Nodes[0];
                }
                else
                {
                    return null;
                }
            }
        }

        public Node LastSibling
        {
            get
            {
                if (ParentContainer.Nodes.Count > 0)
                {
                    return ParentContainer.Nodes[ParentContainer.Nodes.Count - 1];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Walks the last-child chain down to the deepest node that would be drawn last below this
        /// one; returns null when there are no children.
        /// </summary>
        public Node LastDescendent
        {
            get
            {
                if (Nodes.Count > 0)
                {
                    // Get our last child.
                    Node lastChild = Nodes[Nodes.Count - 1];

                    // Ask the last child for its last descendent!
                    Node lastChildLastDescendent = lastChild.LastDescendent;

                    // If the last child does not have a child, then the last child is 
                    // the last descendent.        
                    return (lastChildLastDescendent != null) ? lastChildLastDescendent : lastChild;
                }
                else
                {
                    return null;
                }
            }
        }

        public Node Root
        {
            get
            {
                // Get this node's depth
                int depth = Depth;

                Node root = this;

                // Steps up exactly Depth times; the loop relies on every ancestor between here and
                // the root being a Node, otherwise the cast yields null and the next step fails.
                for (int i = depth; i > 0; i--)
                {
                    root = root.ParentContainer as Node;
                }

                return root;
            }
        }

        #endregion
    }
}
