// Stands in for the control suite's tree (Infragistics.Win.UltraWinTree.UltraTree): a WinForms TreeView whose
// nodes are UltraTreeNodes, with the selection read through SelectedNodes; the TreeView's select, check and
// expand events are raised in the suite's form (SelectEventArgs, NodeEventArgs, CancelableNodeEventArgs,
// BeforeCheckEventArgs), and moving the mouse over a node's text or plus/minus sign enters that UI element.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : TreeView, ISupportInitialize
    {
        private readonly TreeNodesCollection m_oNodes;
        private readonly SelectedNodesCollection m_oSelectedNodes;

        public UltraTree()
        {
            HideSelection = false;
            m_oNodes = new TreeNodesCollection(base.Nodes);
            m_oNodes.Tree = this;
            m_oSelectedNodes = new SelectedNodesCollection(this);
        }

        /// <summary>
        /// The root nodes.
        /// </summary>
        public new TreeNodesCollection Nodes
        {
            get { return m_oNodes; }
        }

        /// <summary>
        /// The selected node, if any (the tree selects one node at a time).
        /// </summary>
        public SelectedNodesCollection SelectedNodes
        {
            get { return m_oSelectedNodes; }
        }

        public UltraTreeNode ActiveNode
        {
            get { return SelectedNode as UltraTreeNode; }
            set { SelectedNode = value; }
        }

        private UIElementBorderStyle m_eBorderStyle = UIElementBorderStyle.Default;

        /// <summary>
        /// The border drawn around the tree: none, a flat line, or a 3D border for the inset, raised and etched
        /// styles.
        /// </summary>
        public new UIElementBorderStyle BorderStyle
        {
            get { return m_eBorderStyle; }
            set
            {
                m_eBorderStyle = value;
                switch (value)
                {
                    case UIElementBorderStyle.None:
                        base.BorderStyle = System.Windows.Forms.BorderStyle.None;
                        break;
                    case UIElementBorderStyle.Solid:
                    case UIElementBorderStyle.Dotted:
                    case UIElementBorderStyle.Dashed:
                        base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                        break;
                    default:
                        base.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                        break;
                }
            }
        }

        private UIElement m_oElementUnderMouse;
        private readonly ColumnSettings m_oColumnSettings = new ColumnSettings();

        /// <summary>
        /// The column sets of the tree (the tree shows its nodes' text in one column).
        /// </summary>
        public ColumnSettings ColumnSettings
        {
            get { return m_oColumnSettings; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        private readonly TreeEventManager m_oEventManager = new TreeEventManager();
        private readonly System.Collections.Generic.List<Image> m_oImages = new System.Collections.Generic.List<Image>();
        private Override m_oOverride;

        /// <summary>
        /// Switches the tree's events off and on.
        /// </summary>
        public TreeEventManager EventManager
        {
            get { return m_oEventManager; }
        }

        /// <summary>
        /// The settings of all the tree's nodes; a check-box node style gives the tree check boxes.
        /// </summary>
        public Override Override
        {
            get
            {
                if (m_oOverride == null)
                    Override = new Override();
                return m_oOverride;
            }
            set
            {
                m_oOverride = value ?? new Override();
                m_oOverride.Apply = ApplyOverride;
                ApplyOverride();
            }
        }

        private void ApplyOverride()
        {
            NodeStyle eStyle = m_oOverride.NodeStyle;
            CheckBoxes = eStyle == NodeStyle.CheckBox || eStyle == NodeStyle.CheckBoxTriState || eStyle == NodeStyle.OptionButton;
            if (!m_oOverride.NodeAppearance.ForeColor.IsEmpty)
                ForeColor = m_oOverride.NodeAppearance.ForeColor;
            if (!m_oOverride.NodeAppearance.BackColor.IsEmpty)
                BackColor = m_oOverride.NodeAppearance.BackColor;
        }

        /// <summary>
        /// The index of an image in the tree's image list, adding it the first time; -1 for none.
        /// </summary>
        internal int ImageIndexOf(Image oImage)
        {
            if (oImage == null)
                return -1;
            if (ImageList == null)
                ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            int index = m_oImages.IndexOf(oImage);
            if (index < 0)
            {
                m_oImages.Add(oImage);
                ImageList.Images.Add(oImage);
                index = m_oImages.Count - 1;
            }
            return index;
        }

        public new event AfterNodeSelectEventHandler AfterSelect;
        public new event AfterNodeChangedEventHandler AfterCheck;
        public new event BeforeCheckEventHandler BeforeCheck;

        /// <summary>
        /// The node at this point of the control, or null.
        /// </summary>
        /// <summary>
        /// The tree's main element, for finding the element at a point.
        /// </summary>
        public UltraTreeUIElement UIElement
        {
            get { return new UltraTreeUIElement(this); }
        }

        /// <summary>
        /// The stand-in tree shows nodes without columns.
        /// </summary>
        public ViewStyle ViewStyle { get; set; } = ViewStyle.Standard;

        public UltraTreeNode GetNodeFromPoint(Point oPoint)
        {
            return GetNodeAt(oPoint) as UltraTreeNode;
        }

        public UltraTreeNode GetNodeFromPoint(int x, int y)
        {
            return GetNodeFromPoint(new Point(x, y));
        }

        /// <summary>
        /// The node with this key anywhere in the tree, or null.
        /// </summary>
        public UltraTreeNode GetNodeByKey(string key)
        {
            TreeNode[] oFound = base.Nodes.Find(key, true);
            return oFound.Length > 0 ? oFound[0] as UltraTreeNode : null;
        }

        protected virtual void OnAfterSelect(SelectEventArgs e)
        {
            if (AfterSelect != null)
                AfterSelect(this, e);
        }

        protected virtual void OnAfterCheck(NodeEventArgs e)
        {
            if (AfterCheck != null)
                AfterCheck(this, e);
        }

        protected virtual void OnBeforeCheck(BeforeCheckEventArgs e)
        {
            if (BeforeCheck != null)
                BeforeCheck(this, e);
        }

        protected virtual void OnBeforeExpand(CancelableNodeEventArgs e)
        {
            if (BeforeExpand != null)
                BeforeExpand(this, e);
        }

        public new event BeforeNodeChangedEventHandler BeforeExpand;

        /// <summary>
        /// A node whose AllowCellEdit is ReadOnly or Disabled keeps its text.
        /// </summary>
        protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
        {
            UltraTreeNode oNode = e.Node as UltraTreeNode;
            if (oNode != null && (oNode.AllowCellEdit == AllowCellEdit.ReadOnly || oNode.AllowCellEdit == AllowCellEdit.Disabled))
                e.CancelEdit = true;
            base.OnBeforeLabelEdit(e);
        }

        public event BeforeNodeDeleteChangedEventHandler BeforeDelete;
        public event ChangedEventHandler AfterDelete;

        /// <summary>
        /// The stand-in tree pastes no nodes, so it never raises this.
        /// </summary>
        public event AfterPasteEventHandler AfterPaste;

        /// <summary>
        /// With Override.AllowDelete True, the Delete key removes the selected nodes: BeforeDelete may cancel it,
        /// AfterDelete follows.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.KeyCode != Keys.Delete || Override.AllowDelete != DefaultableBoolean.True)
                return;
            System.Collections.Generic.List<UltraTreeNode> oNodes = new System.Collections.Generic.List<UltraTreeNode>();
            foreach (TreeNode oNode in SelectedNodes)
                if (oNode is UltraTreeNode)
                    oNodes.Add((UltraTreeNode)oNode);
            if (oNodes.Count == 0)
                return;
            BeforeNodesDeletedEventArgs oArgs = new BeforeNodesDeletedEventArgs(oNodes.ToArray(), true);
            if (BeforeDelete != null)
                BeforeDelete(this, oArgs);
            if (oArgs.Cancel)
                return;
            if (oArgs.DisplayPromptMsg && MessageBox.Show(this, "Delete the selected nodes?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            foreach (UltraTreeNode oNode in oNodes)
                oNode.Remove();
            e.Handled = true;
            if (AfterDelete != null)
                AfterDelete(this, System.EventArgs.Empty);
        }

        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;

        protected virtual void OnMouseEnterElement(UIElementEventArgs e)
        {
            if (MouseEnterElement != null)
                MouseEnterElement(this, e);
        }

        protected virtual void OnMouseLeaveElement(UIElementEventArgs e)
        {
            if (MouseLeaveElement != null)
                MouseLeaveElement(this, e);
        }

        private NodeConnectorStyle m_eNodeConnectorStyle = NodeConnectorStyle.Default;

        /// <summary>
        /// None hides the lines between the nodes.
        /// </summary>
        public NodeConnectorStyle NodeConnectorStyle
        {
            get { return m_eNodeConnectorStyle; }
            set { m_eNodeConnectorStyle = value; ShowLines = value != NodeConnectorStyle.None; }
        }

        /// <summary>
        /// How many nodes the user may select (the stand-in tree selects one at a time).
        /// </summary>
        public SelectionBehavior SelectionBehavior { get; set; } = SelectionBehavior.Default;

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (m_oEventManager.IsEnabled(TreeEventIds.AfterSelect))
                OnAfterSelect(new SelectEventArgs(m_oSelectedNodes));
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (e.Node is UltraTreeNode && m_oEventManager.IsEnabled(TreeEventIds.AfterCheck))
                OnAfterCheck(new NodeEventArgs((UltraTreeNode)e.Node));
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            if (e.Node is UltraTreeNode && !((UltraTreeNode)e.Node).Enabled)
            {
                e.Cancel = true;
                return;
            }
            if (e.Node is UltraTreeNode && m_oEventManager.IsEnabled(TreeEventIds.BeforeCheck))
            {
                BeforeCheckEventArgs oArgs = new BeforeCheckEventArgs((UltraTreeNode)e.Node, e.Node.Checked ? CheckState.Unchecked : CheckState.Checked);
                OnBeforeCheck(oArgs);
                e.Cancel = e.Cancel || oArgs.Cancel;
            }
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            if (e.Node is UltraTreeNode && m_oEventManager.IsEnabled(TreeEventIds.BeforeExpand))
            {
                CancelableNodeEventArgs oArgs = new CancelableNodeEventArgs((UltraTreeNode)e.Node);
                OnBeforeExpand(oArgs);
                e.Cancel = e.Cancel || oArgs.Cancel;
            }
        }

        /// <summary>
        /// Leaves the element the mouse was over and enters the node text or plus/minus sign now under it.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            TreeViewHitTestInfo oHit = HitTest(e.Location);
            UltraTreeNode oNode = oHit.Node as UltraTreeNode;
            UIElement oElement = null;
            if (oNode != null && oHit.Location == TreeViewHitTestLocations.Label)
                oElement = new NodeTextUIElement(oNode, oNode.Bounds);
            else if (oNode != null && oHit.Location == TreeViewHitTestLocations.PlusMinus)
                oElement = new ExpansionIndicatorUIElement(oNode, new Rectangle(oNode.Bounds.X - Indent, oNode.Bounds.Y, Indent, oNode.Bounds.Height));
            if (SameElement(oElement, m_oElementUnderMouse))
                return;
            if (m_oElementUnderMouse != null)
                OnMouseLeaveElement(new UIElementEventArgs(m_oElementUnderMouse));
            m_oElementUnderMouse = oElement;
            if (oElement != null)
                OnMouseEnterElement(new UIElementEventArgs(oElement));
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            if (m_oElementUnderMouse != null)
            {
                UIElement oElement = m_oElementUnderMouse;
                m_oElementUnderMouse = null;
                OnMouseLeaveElement(new UIElementEventArgs(oElement));
            }
        }

        private static bool SameElement(UIElement a, UIElement b)
        {
            if (a == null || b == null)
                return a == b;
            return a.GetType() == b.GetType() && a.Rect == b.Rect;
        }

        public DefaultableBoolean UseOsThemes { get; set; } = DefaultableBoolean.Default;

        private Appearance m_oAppearance;

        /// <summary>
        /// The tree's look; its colours are applied when it is set.
        /// </summary>
        public Appearance Appearance
        {
            get { return m_oAppearance ?? (m_oAppearance = new Appearance()); }
            set
            {
                m_oAppearance = value ?? new Appearance();
                if (!m_oAppearance.ForeColor.IsEmpty)
                    ForeColor = m_oAppearance.ForeColor;
                if (!m_oAppearance.BackColor.IsEmpty)
                    BackColor = m_oAppearance.BackColor;
            }
        }

        private Scrollbar m_eScrollable = Scrollbar.Default;

        /// <summary>
        /// Which scroll bars the tree may show; None turns scrolling off.
        /// </summary>
        public new Scrollbar Scrollable
        {
            get { return m_eScrollable; }
            set
            {
                m_eScrollable = value;
                base.Scrollable = value != Scrollbar.None;
            }
        }

        /// <summary>
        /// Expands every node; nodes without children have nothing to expand either way.
        /// </summary>
        public void ExpandAll(ExpandAllType expandType)
        {
            base.ExpandAll();
        }
    }
}
