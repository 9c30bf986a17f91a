// Stands in for the control suite's per-node and per-tree settings (Infragistics.Win.UltraWinTree.Override): the
// node style (check box or not), the node appearance (colours, bold) and the double-click action; a change is
// applied to the node (or the tree's nodes) at once.
using System;

namespace Infragistics.Win.UltraWinTree
{
    public class Override
    {
        private Action m_oApply;
        private NodeStyle m_eNodeStyle = NodeStyle.Default;

        public Override() : this(null)
        {
        }

        internal Override(Action oApply)
        {
            m_oApply = oApply ?? delegate { };
            NodeAppearance = new Appearance();
        }

        internal Action Apply
        {
            set { m_oApply = value ?? delegate { }; }
        }

        /// <summary>
        /// Leaves room for a check box beside nodes that don't show one, so the texts line up.
        /// </summary>
        public DefaultableBoolean ReserveCheckBoxSpace { get; set; } = DefaultableBoolean.Default;

        public NodeStyle NodeStyle
        {
            get { return m_eNodeStyle; }
            set { m_eNodeStyle = value; m_oApply(); }
        }

        public Appearance NodeAppearance { get; set; }

        public int NodeSpacingAfter { get; set; }

        public int NodeSpacingBefore { get; set; }

        public NodeDoubleClickAction NodeDoubleClickAction { get; set; } = NodeDoubleClickAction.Default;

        public TipStyleNode TipStyleNode { get; set; } = TipStyleNode.Default;

        public ShowExpansionIndicator ShowExpansionIndicator { get; set; } = ShowExpansionIndicator.Default;

        /// <summary>
        /// Applies the appearance set since the last change (colours and font are read when applied).
        /// </summary>
        public void Refresh()
        {
            m_oApply();
        }

        private Appearance m_oActive, m_oExpanded, m_oHotTracking, m_oSelected;

        public Appearance ActiveNodeAppearance { get { return m_oActive ?? (m_oActive = new Appearance()); } set { m_oActive = value; } }

        public Appearance ExpandedNodeAppearance { get { return m_oExpanded ?? (m_oExpanded = new Appearance()); } set { m_oExpanded = value; } }

        public Appearance HotTrackingNodeAppearance { get { return m_oHotTracking ?? (m_oHotTracking = new Appearance()); } set { m_oHotTracking = value; } }

        public Appearance SelectedNodeAppearance { get { return m_oSelected ?? (m_oSelected = new Appearance()); } set { m_oSelected = value; } }

        public SelectType SelectionType { get; set; } = SelectType.Default;

        /// <summary>
        /// Drops the node's link to these settings; the settings hold no unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            m_oApply = delegate { };
        }

        public DefaultableBoolean AllowCopy { get; set; } = DefaultableBoolean.Default;

        public DefaultableBoolean AllowCut { get; set; } = DefaultableBoolean.Default;

        public DefaultableBoolean AllowDelete { get; set; } = DefaultableBoolean.Default;

        public DefaultableBoolean AllowPaste { get; set; } = DefaultableBoolean.Default;

        public DefaultableBoolean LabelEdit { get; set; } = DefaultableBoolean.Default;

        public DefaultableBoolean UseEditor { get; set; } = DefaultableBoolean.Default;
    }
}
