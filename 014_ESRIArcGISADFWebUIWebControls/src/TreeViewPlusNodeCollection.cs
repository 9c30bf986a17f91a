using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Represents a collection of <see cref="TreeViewPlusNode">TreeViewPlusNode</see> 
    /// objects contained by <see cref="TreeViewPlus">TreeViewPlus</see> 
    /// or <see cref="TreeViewPlusNode">TreeViewPlusNode</see>.
    /// </summary>
    [Serializable]
    public class TreeViewPlusNodeCollection : List<TreeViewPlusNode>
    {
        #region Fields

        /// <summary>
        /// The live parent reference is not serialized. After deserialization the Parent getter
        /// rebuilds it, either from parentNode or by looking up the tree view through
        /// treeViewUniqueID.
        /// </summary>
        [NonSerialized]
        private ITreeViewPlusNodeContainer parent = null;
        private TreeViewPlusNode parentNode = null;
        private bool isParentNodeTreeViewPlus = true;
        private string treeViewUniqueID = "";

        #endregion

        #region Properties

        /// <summary>
        /// Gets the parent container of this collection.
        /// </summary>
        public ITreeViewPlusNodeContainer Parent
        {
            // Lazily restores parent. When the parent is the tree control itself, this only works
            // during a request whose handler is a Page; otherwise null is returned and the lookup
            // is tried again on the next access.
            get 
            {
                if (parent == null)
                {
                    if (isParentNodeTreeViewPlus)
                    {
                        if (HttpContext.Current != null && HttpContext.Current.CurrentHandler != null)
                        {
                            Page p = HttpContext.Current.CurrentHandler as Page;
                            TreeViewPlus tvPlus = Utility.FindControl(treeViewUniqueID, p) as TreeViewPlus;
                            parent = tvPlus;
                        }
                    }
                    else
                        parent = parentNode;                    
                }
                
                return parent; 
            }
        }

        /// <summary>
        /// Gets the parent TreeViewPlus of this collection.
        /// </summary>
        public TreeViewPlus TreeViewPlus
        {
            get
            {
                // Falls back to a page lookup by unique ID when Parent can't be resolved. Outside
                // a request, the result is null.
                if (Parent is TreeViewPlus)
                    return Parent as TreeViewPlus;
                else if (Parent is TreeViewPlusNode)
                    return (Parent as TreeViewPlusNode).TreeViewPlus;
                else if (HttpContext.Current != null && HttpContext.Current.CurrentHandler != null)
                {
                    Page p = HttpContext.Current.CurrentHandler as Page;
                    TreeViewPlus tvPlus = Utility.FindControl(treeViewUniqueID, p) as TreeViewPlus;
                    return tvPlus;
                }
                else
                    return null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Records whether the owner is a node, keeping parentNode serializable for the Parent
        /// getter, and pushes the new parent down to every node in this collection.
        /// </summary>
        internal void setParent(ITreeViewPlusNodeContainer parent)
        {
            this.parent = parent;
            if (parent is TreeViewPlusNode)
            {
                this.parentNode = parent as TreeViewPlusNode;
                isParentNodeTreeViewPlus = false;
            }
            else
                isParentNodeTreeViewPlus = true;

            for (int i = 0; i < Count; i++)
                this[i].setParent(parent);
        }

        /// <summary>
        /// A null tree view leaves the stored unique ID unchanged, but it is still passed on to
        /// each child node.
        /// </summary>
        internal void setTreeViewPlus(TreeViewPlus treeViewPlus)
        {
            if (treeViewPlus != null)
                treeViewUniqueID = treeViewPlus.UniqueID;

            for (int i = 0; i < Count; i++)
                this[i].setTreeViewPlus(treeViewPlus);
        }


        /// <summary>
        /// Removes all items in the collection.
        /// </summary>
        public void Clear()
        {
            // Iterates over a snapshot because Remove changes the list. Each removal raises the
            // removing and removed events, and a canceled removal leaves that node in place.
            TreeViewPlusNode[] cNod = this.ToArray();
            foreach (TreeViewPlusNode node in cNod)
                Remove(node);
        }

        /// <summary>
        /// Adds the specified <see cref="TreeViewPlusNode">TreeViewPlusNode</see> 
        /// to the end of the TreeViewPlusNodeCollection.
        /// </summary>
        /// <remarks>
        /// <para class="remarks">
        /// An exception is thrown if node is null.
        /// </para>
        /// <para class="remarks">
        /// The node's parent is set to the parent of this collection.
        /// </para>
        /// <para class="remarks">
        /// If node is currently a part of another <see cref="TreeViewPlus">TreeViewPlus</see> object,
        /// a clone of it is added instead.
        /// </para>
        /// </remarks>
        /// <param name="node">
        /// The <see cref="TreeViewPlusNode">TreeViewPlusNode</see> to 
        /// add to the TreeViewPlusNodeCollection.
        /// </param>
        public void Add(TreeViewPlusNode node)
        {
            if (node == null)
                throw new ArgumentNullException();

            // A node owned by another tree is cloned, so the caller's instance stays in its
            // original tree and the clone is what gets added.
            if (node.TreeViewPlus == null)
                node.setTreeViewPlus(TreeViewPlus);
            else if (node.TreeViewPlus != TreeViewPlus) // Two TreeViewPlus controls using same instance object of TreeViewPlusNode
            {
                node = node.Clone() as TreeViewPlusNode;
                node.setTreeViewPlus(TreeViewPlus);
            }

            // The raw field is passed, not the Parent property. After deserialization it can be
            // null until Parent has been read.
            node.setParent(parent);
            base.Add(node);

            TreeViewPlus tvPlus = TreeViewPlus;
            if (tvPlus != null && tvPlus.onNodeAdded != null)
                tvPlus.OnNodeAdded(new TreeViewPlusNodeEventArgs(node));
        }

        /// <summary>
        /// Removes the specified <see cref="TreeViewPlusNode">TreeViewPlusNode</see> 
        /// from the TreeViewPlusNodeCollection.
        /// </summary>
        /// <remarks>
        /// <para class="remarks">
        /// If the node is null, this method will return false;
        /// </para>
        /// <para class="remarks">
        /// If the node is currently a part of the tree, this function 
        /// will remove the node from its containning object's 
        /// <see cref="TreeViewPlusNodeCollection">TreeViewPlusNodeCollection</see> 
        /// and from its <see cref="TreeViewPlus">TreeViewPlus</see> tree structure.
        /// </para>
        /// </remarks>
        /// <param name="node">
        /// The <see cref="TreeViewPlusNode">TreeViewPlusNode</see> to 
        /// remove from the TreeViewPlusNodeCollection.
        /// </param>
        public bool Remove(TreeViewPlusNode node)
        {
            if (node == null)
                return false;

            // A detached node is removed from the list directly, with no events raised.
            if (node.Parent == null)
                return base.Remove(node);
            else if (node.Parent == Parent)
            {
                TreeViewPlus tvPlus = TreeViewPlus;
                if (tvPlus != null && tvPlus.onNodeRemoving != null)
                {
                    CancelableTreeViewPlusNodeEventArgs cArgs = new CancelableTreeViewPlusNodeEventArgs(node);
                    tvPlus.OnNodeRemoving(cArgs);
                    if (cArgs.Cancel)
                        return false;
                }

                bool returnValue = base.Remove(node);
                if (returnValue)
                {
                    // The parent is captured before it is cleared, so the removed event can still
                    // report where the node came from.
                    ITreeViewPlusNodeContainer parent = node.Parent;                    
                    node.setParent(null);
                    node.setTreeViewPlus(null);

                    if (tvPlus != null)
                    {
                        // If the selected node is no longer in this tree, for example because it
                        // was inside the removed branch, the selection is cleared.
                        if (tvPlus.SelectedNode != null && tvPlus.SelectedNode.TreeViewPlus != tvPlus)
                            tvPlus.SelectedNode = null;
                        if (tvPlus.onNodeRemoved != null)
                            tvPlus.OnNodeRemoved(new TreeViewPlusNodeRemovedEventArgs(node, parent));
                    }
                }
                
                return returnValue;
            }
            else
                return node.Parent.Nodes.Remove(node);
        }

        /// <summary>
        /// Inserts the specified <see cref="TreeViewPlusNode">TreeViewPlusNode</see> 
        /// in the TreeViewPlusNodeCollection.
        /// </summary>
        /// <remarks>
        /// <para class="remarks">
        /// An exception is thrown if node is null.
        /// </para>
        /// </remarks>
        /// <param name="index">The index for the new node.</param>
        /// <param name="node">
        /// The <see cref="TreeViewPlusNode">TreeViewPlusNode</see> to 
        /// insert in the TreeViewPlusNodeCollection.
        /// </param>
        public void Insert(int index, TreeViewPlusNode node)
        {
            if (node == null)
                throw new ArgumentNullException();

            if (node.TreeViewPlus == null)
                node.setTreeViewPlus(TreeViewPlus);
            else if (node.TreeViewPlus != TreeViewPlus) // Two TreeViewPlus controls using same instance object of TreeViewPlusNode
            {
                node = node.Clone() as TreeViewPlusNode;
                node.setTreeViewPlus(TreeViewPlus);
            }

            node.setParent(parent);
            // Index rules follow List.Insert: an out-of-range index throws after the node has
            // already been reparented.
            base.Insert(index, node);

            TreeViewPlus tvPlus = TreeViewPlus;
            if (tvPlus != null && tvPlus.onNodeAdded != null)
                tvPlus.OnNodeAdded(new TreeViewPlusNodeEventArgs(node));
        }

        /// <summary>
        /// Removes the item at the specified index.
        /// </summary>
        /// <remarks>
        /// This function will also remove the node from its tree structure.
        /// </remarks>
        /// <param name="index">The index of the item to remove.</param>
        public void RemoveAt(int index)
        {
            // An invalid index throws here, before any event is raised.
            TreeViewPlusNode node = this[index];
            TreeViewPlus tvPlus = TreeViewPlus;
            if (tvPlus != null && tvPlus.onNodeRemoving != null)
            {
                CancelableTreeViewPlusNodeEventArgs cArgs = new CancelableTreeViewPlusNodeEventArgs(node);
                tvPlus.OnNodeRemoving(cArgs);
                if (cArgs.Cancel)
                    return;
            }

            base.RemoveAt(index);
            ITreeViewPlusNodeContainer parent = node.Parent;
            node.setParent(null);
            node.setTreeViewPlus(null);

            if (tvPlus != null)
            {
                if (tvPlus.SelectedNode != null && tvPlus.SelectedNode.TreeViewPlus != tvPlus)
                    tvPlus.SelectedNode = null;
                if (tvPlus.onNodeRemoved != null)
                    tvPlus.OnNodeRemoved(new TreeViewPlusNodeRemovedEventArgs(node, parent));
            }
        }

        /// <summary>
        /// Adds the root <see cref="TreeViewPlusNode">TreeViewPlusNode</see> and
        /// all its children nodes to the end of the TreeViewPlusNodeCollection.
        /// </summary>
        /// <remarks>
        /// <para class="remarks">
        /// Nothing is added if node is null.
        /// </para>
        /// <para class="remarks">
        /// Ancestors along the node's value path that are missing in this tree
        /// are added as clones without children; the node itself is cloned
        /// together with its children.
        /// </para>
        /// </remarks>
        /// <param name="node">
        /// The root <see cref="TreeViewPlusNode">TreeViewPlusNode</see> to 
        /// add to the TreeViewPlusNodeCollection.
        /// </param>
        public void AddNodeTree(TreeViewPlusNode node)
        {
            // Walks the source node's value path level by level. For a path "a/b/c", it checks
            // "a", then "a/b", then "a/b/c" in both trees, and nests each missing level under the
            // one found or added before it.
            if (node == null)
                return;
            // Assumes the node belongs to a tree, since the separator comes from
            // node.TreeViewPlus.
            string[] valuePathItems = node.ValuePath.Split(node.TreeViewPlus.ValuePathSeparator);

            TreeViewPlusNode currentNode = null;
            TreeViewPlusNode treeViewNode = null;
            TreeViewPlusNode cloneNode = null;
            string path = "";
            for (int i = 0; i < valuePathItems.Length; i++)
            {
                path += valuePathItems[i];
                cloneNode = node.TreeViewPlus.FindNodeByValuePath(path);
                treeViewNode = this.TreeViewPlus.FindNodeByValuePath(path);
                if (treeViewNode == null)
                {
                    if (cloneNode == null)
                        continue;

                    // Only the last level is cloned with its children; ancestors are cloned bare.
                    if (i == valuePathItems.Length - 1)
                        treeViewNode = cloneNode.Clone(true);
                    else
                        treeViewNode = cloneNode.Clone(false);

                    if (currentNode == null)
                        this.Add(treeViewNode);
                    else
                        currentNode.Nodes.Add(treeViewNode);
                }
                currentNode = treeViewNode;
                path += node.TreeViewPlus.ValuePathSeparator;
            }
        }

        /// <summary>
        /// Get the top most parent node.
        /// </summary>
        /// <param name="node">A node in a TreeViewPluNodeCollection</param>
        /// <returns>
        /// The top mose parent node is the first node in the node tree. 
        /// In another word, if ValuePath is used to search for this node,
        /// the top most parent is the first node in the ValuePath.
        /// </returns>
        public TreeViewPlusNode GetTopMostParentNode(TreeViewPlusNode node)
        {
            if (node == null)
                return null;

            // A node whose parent is the tree control, or that has no parent, is itself the
            // top-most node.
            if (node.Parent == null)
                return node;
            else if (node.Parent is TreeViewPlus)
                return node;
            else if (node.Parent is TreeViewPlusNode)
                return GetTopMostParentNode(node.Parent as TreeViewPlusNode);

            return null;
        }

        /// <summary>
        /// Get the node with the specified value.
        /// </summary>
        /// <param name="value">The value of a tree node.</param>
        /// <returns>
        /// The first node with the specifed value
        /// will be returned. If the value is found at more 
        /// than one node, only return the node with the 
        /// first value.
        /// </returns>
        public TreeViewPlusNode FindByValue(string value)
        {
            TreeViewPlusNode foundNode = null;
            int count = Count;
            for (int i = 0; i < count; i++)
            {
                // Depth-first: each node is checked before its own descendants and before its
                // later siblings.
                if (this[i].Value == value)
                    return this[i];

                foundNode = this[i].Nodes.FindByValue(value);
                if (foundNode != null)
                    return foundNode;
            }

            return foundNode;
        }

        /// <summary>
        /// Get the node with the specified value path.
        /// </summary>
        /// <param name="valuePath">The ValuePath properity of a tree node.</param>
        /// <returns>
        /// The node with the specifed ValuePath
        /// will be returned. If not node has the ValuePath
        /// will return null;
        /// </returns>
        internal TreeViewPlusNode FindByValuePath(string valuePath)
        {
            // The first segment locates the root. Each later segment descends one level, and the
            // loop stops as soon as a node's full ValuePath equals the requested path.
            string[] itemValuePaths = valuePath.Split(this.TreeViewPlus.ValuePathSeparator);
            if (itemValuePaths == null || itemValuePaths.Length == 0)
                return null;

            TreeViewPlusNode tempItem = null;
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Value == itemValuePaths[0])
                {
                    tempItem = this[i];
                    break;
                }
            }
            if (tempItem == null)
                return null;

            if (tempItem.ValuePath == valuePath)
                return tempItem;

            for (int i = 1; i < itemValuePaths.Length; i++)
            {
                // If no child matches a segment, tempItem keeps the previous node and the search
                // continues with the next segment from there.
                for (int j = 0; j < tempItem.Nodes.Count; j++)
                {
                    if (tempItem.Nodes[j].Value == itemValuePaths[i])
                    {
                        tempItem = tempItem.Nodes[j];
                        break;
                    }
                }
                if (tempItem == null)
                    return null;
                if (tempItem.ValuePath == valuePath)
                    return tempItem;
            }

            return null;
        }

        /// <summary>
        /// Get the node with the specified node id.
        /// </summary>
        /// <param name="nodeID">The id of a tree node.</param>
        /// <returns>
        /// The first node with the specifed value
        /// will be returned. If the text is found at more 
        /// than one node, only return the node with the 
        /// first text.
        /// </returns>
        public TreeViewPlusNode FindByNodeID(string nodeID)
        {
            TreeViewPlusNode foundNode = null;
            int count = Count;
            for (int i = 0; i < count; i++)
            {
                // Same depth-first order as FindByValue, matching on NodeID.
                if (this[i].NodeID == nodeID)
                    return this[i];

                foundNode = this[i].Nodes.FindByNodeID(nodeID);
                if (foundNode != null)
                    return foundNode;
            }

            return foundNode;
        }

        /// <summary>
        /// Invalidates each node in the collection.
        /// </summary>
        public void InvalidateChildNodes()
        {
            for (int i = 0; i < Count; i++)
                this[i].InvalidateChildNodes();
        }

        #endregion
    }
}
