// Stands in for the control suite's tree node (Infragistics.Win.UltraWinTree.UltraTreeNode): a WinForms
// TreeNode with typed child nodes, a settable Selected flag, its own node settings (Override), images shown left
// of the text (LeftImages), an expanded flag and a check state.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTreeNode : TreeNode
    {
        private readonly TreeNodesCollection m_oNodes;
        private bool m_blnSelectWhenAdded;

        private Override m_oOverride;
        private readonly LeftImagesCollection m_oLeftImages;
        private bool m_blnExpandWhenAdded;

        public UltraTreeNode()
        {
            m_oNodes = new TreeNodesCollection(base.Nodes, this);
            m_oLeftImages = new LeftImagesCollection(ApplySettings);
        }

        public Override Override
        {
            get
            {
                if (m_oOverride == null)
                    m_oOverride = new Override(ApplySettings);
                return m_oOverride;
            }
        }

        /// <summary>
        /// The images drawn left of the text; the tree shows the first.
        /// </summary>
        public LeftImagesCollection LeftImages
        {
            get { return m_oLeftImages; }
        }

        public bool Expanded
        {
            get { return TreeView != null ? IsExpanded : m_blnExpandWhenAdded; }
            set
            {
                if (TreeView == null)
                    m_blnExpandWhenAdded = value;
                else if (value)
                    Expand();
                else
                    Collapse();
            }
        }

        public CheckState CheckedState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value == CheckState.Checked; }
        }

        private bool m_blnEnabled = true;

        /// <summary>
        /// A disabled node is drawn greyed and can't be checked or selected.
        /// </summary>
        public bool Enabled
        {
            get { return m_blnEnabled; }
            set
            {
                m_blnEnabled = value;
                ForeColor = value ? System.Drawing.Color.Empty : System.Drawing.SystemColors.GrayText;
            }
        }

        /// <summary>
        /// The node's caption; node classes of the parts override it.
        /// </summary>
        public new virtual string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// Whether the node may be selected; node classes of the parts override it.
        /// </summary>
        public virtual bool IsSelectable
        {
            get { return m_blnEnabled; }
        }

        /// <summary>
        /// Releases what the node holds: runs OnDispose, which node classes of the parts override.
        /// </summary>
        public void Dispose()
        {
            OnDispose();
        }

        /// <summary>
        /// Writes the node for serialization; derived nodes add their own values.
        /// </summary>
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.Serialize(info, context);
        }

        protected override void Serialize(System.Runtime.Serialization.SerializationInfo si, System.Runtime.Serialization.StreamingContext context)
        {
            GetObjectData(si, context);
        }

        protected virtual void OnDispose()
        {
        }

        /// <summary>
        /// A node made from one text alone: its callers hand the text the node shows, so it is its key and its caption.
        /// </summary>
        public UltraTreeNode(string key) : this()
        {
            Name = key;
            base.Text = key;
        }

        private LeftImagesCollection m_oRightImages;

        /// <summary>
        /// The images the suite draws right of the text; the stand-in keeps them without drawing.
        /// </summary>
        public LeftImagesCollection RightImages
        {
            get { return m_oRightImages ?? (m_oRightImages = new LeftImagesCollection(delegate { })); }
        }

        public void ResetLeftImages()
        {
            m_oLeftImages.Clear();
        }

        public void ResetRightImages()
        {
            RightImages.Clear();
        }

        private bool m_blnVisible = true;
        private TreeNodesCollection m_oHiddenFrom;
        private int m_iHiddenIndex;

        /// <summary>
        /// A hidden node is taken out of its collection and put back at the same place when shown again.
        /// </summary>
        public bool Visible
        {
            get { return m_blnVisible; }
            set
            {
                if (value == m_blnVisible)
                    return;
                m_blnVisible = value;
                if (!value)
                {
                    m_oHiddenFrom = ParentNodesCollection;
                    if (m_oHiddenFrom != null)
                    {
                        m_iHiddenIndex = Index;
                        m_oHiddenFrom.Remove(this);
                    }
                }
                else if (m_oHiddenFrom != null)
                {
                    m_oHiddenFrom.Insert(System.Math.Min(m_iHiddenIndex, m_oHiddenFrom.Count), this);
                    m_oHiddenFrom = null;
                }
            }
        }

        public bool HasNodes
        {
            get { return base.Nodes.Count > 0; }
        }

        public bool IsActive
        {
            get { return TreeView != null && TreeView.SelectedNode == this; }
        }

        /// <summary>
        /// The collection this node is in: its parent's nodes, or the tree's root nodes.
        /// </summary>
        public TreeNodesCollection ParentNodesCollection
        {
            get
            {
                if (Parent != null)
                    return Parent.Nodes;
                return Control != null ? Control.Nodes : null;
            }
        }

        public void CollapseAll()
        {
            Collapse(false);
        }

        public void BringIntoView()
        {
            EnsureVisible();
        }

        /// <summary>
        /// Shows the node's settings and first left image in its tree.
        /// </summary>
        private void ApplySettings()
        {
            UltraTree oTree = Control;
            if (oTree == null)
                return;
            Image oImage = m_oLeftImages.Count > 0 ? m_oLeftImages[0] : null;
            int index = oTree.ImageIndexOf(oImage);
            ImageIndex = index;
            SelectedImageIndex = index;
            if (m_oOverride != null)
            {
                if (m_oOverride.NodeStyle == NodeStyle.CheckBox || m_oOverride.NodeStyle == NodeStyle.CheckBoxTriState || m_oOverride.NodeStyle == NodeStyle.OptionButton)
                    oTree.CheckBoxes = true;
                Appearance oAppearance = m_oOverride.NodeAppearance;
                if (!oAppearance.ForeColor.IsEmpty)
                    ForeColor = oAppearance.ForeColor;
                if (!oAppearance.BackColor.IsEmpty)
                    BackColor = oAppearance.BackColor;
                Font oFont = oAppearance.FontData.Apply(oTree.Font);
                if (oFont != null && !oFont.Equals(oTree.Font))
                    NodeFont = oFont;
            }
        }

        public UltraTreeNode(string key, string text) : this()
        {
            Name = key;
            Text = text;
        }

        public new TreeNodesCollection Nodes
        {
            get { return m_oNodes; }
        }

        /// <summary>
        /// Whether the node's text can be edited in the tree; ReadOnly and Disabled keep it as it is.
        /// </summary>
        public AllowCellEdit AllowCellEdit { get; set; } = AllowCellEdit.Default;

        public string Key
        {
            get { return Name; }
            set { Name = value; }
        }

        public new UltraTreeNode Parent
        {
            get { return base.Parent as UltraTreeNode; }
        }

        public UltraTree Control
        {
            get { return TreeView as UltraTree; }
        }

        /// <summary>
        /// Setting it true makes this the tree's selected node; on a node not yet in a tree it takes effect
        /// when the node is added.
        /// </summary>
        public bool Selected
        {
            get { return TreeView != null ? TreeView.SelectedNode == this : m_blnSelectWhenAdded; }
            set
            {
                if (TreeView == null)
                {
                    m_blnSelectWhenAdded = value;
                    return;
                }
                if (value)
                    TreeView.SelectedNode = this;
                else if (TreeView.SelectedNode == this)
                    TreeView.SelectedNode = null;
            }
        }

        internal void OnAddedToTree()
        {
            ApplySettings();
            if (m_blnExpandWhenAdded)
            {
                m_blnExpandWhenAdded = false;
                Expand();
            }
            foreach (TreeNode oChild in base.Nodes)
                if (oChild is UltraTreeNode)
                    ((UltraTreeNode)oChild).OnAddedToTree();
            if (m_blnSelectWhenAdded && TreeView != null)
            {
                m_blnSelectWhenAdded = false;
                TreeView.SelectedNode = this;
            }
        }

        /// <summary>
        /// The top-level node this node is under (the node itself at the top level).
        /// </summary>
        /// <summary>
        /// The node seen as the suite's sub-object (a node is one there): it carries the node's tag.
        /// </summary>
        public static explicit operator Infragistics.Shared.SubObjectBase(UltraTreeNode node)
        {
            return node == null ? null : new NodeSubObject { Tag = node.Tag };
        }

        private sealed class NodeSubObject : Infragistics.Shared.SubObjectBase
        {
        }

        public UltraTreeNode RootNode
        {
            get
            {
                UltraTreeNode oNode = this;
                while (oNode.Parent != null)
                    oNode = oNode.Parent;
                return oNode;
            }
        }

        public bool IsRootLevelNode
        {
            get { return Parent == null; }
        }

        /// <summary>
        /// The node at the given position among this node's siblings; null when there is none.
        /// </summary>
        public UltraTreeNode GetSibling(NodePosition position)
        {
            TreeNodesCollection oSiblings = ParentNodesCollection;
            if (oSiblings == null)
                return null;
            int i;
            switch (position)
            {
                case NodePosition.First:
                    i = 0;
                    break;
                case NodePosition.Last:
                    i = oSiblings.Count - 1;
                    break;
                case NodePosition.Next:
                    i = Index + 1;
                    break;
                default:
                    i = Index - 1;
                    break;
            }
            if (i < 0 || i >= oSiblings.Count)
                return null;
            UltraTreeNode oNode = oSiblings[i];
            return oNode == this ? null : oNode;
        }

        public bool HasSibling(NodePosition position)
        {
            return GetSibling(position) != null;
        }

        /// <summary>
        /// Moves the node into the given collection at the given position.
        /// </summary>
        public void Reposition(TreeNodesCollection nodes, int index)
        {
            TreeNodesCollection oCurrent = ParentNodesCollection;
            if (oCurrent != null)
                oCurrent.Remove(this);
            if (index < 0 || index > nodes.Count)
                index = nodes.Count;
            nodes.Insert(index, this);
        }

        /// <summary>
        /// Rebuilds a node written by the WinForms tree node serializer; derived nodes read their own values.
        /// </summary>
        protected UltraTreeNode(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            m_oNodes = new TreeNodesCollection(base.Nodes, this);
            m_oLeftImages = new LeftImagesCollection(ApplySettings);
        }
    }
}
