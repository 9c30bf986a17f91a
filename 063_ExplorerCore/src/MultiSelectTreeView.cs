using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// A tree view whose nodes can be selected together: Ctrl+click adds or removes a node, a
    /// plain click selects only that node. Selected nodes are drawn highlighted.
    /// </summary>
    internal class MultiSelectTreeView : TreeView
    {
        private List<TreeNode> _selectedNodes = new List<TreeNode>();

        /// <summary>
        /// True while a double click is being handled, so the expand/collapse it would cause can
        /// be told apart from the user's own.
        /// </summary>
        public bool ProcessingDoubleClick { get; private set; }

        public List<TreeNode> SelectedNodes
        {
            get { return _selectedNodes; }
            set
            {
                Unhighlight(_selectedNodes);
                _selectedNodes = value ?? new List<TreeNode>();
                Highlight(_selectedNodes);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            ProcessingDoubleClick = e.Clicks > 1;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            ProcessingDoubleClick = false;
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            if (e.Cancel || e.Node == null)
                return;
            if ((ModifierKeys & Keys.Control) == Keys.Control)
            {
                if (_selectedNodes.Contains(e.Node))
                {
                    _selectedNodes.Remove(e.Node);
                    Unhighlight(new TreeNode[] { e.Node });
                }
                else
                {
                    _selectedNodes.Add(e.Node);
                    Highlight(new TreeNode[] { e.Node });
                }
            }
            else
            {
                Unhighlight(_selectedNodes);
                _selectedNodes = new List<TreeNode>() { e.Node };
                Highlight(_selectedNodes);
            }
        }

        private void Highlight(IEnumerable<TreeNode> nodes)
        {
            foreach (TreeNode node in nodes)
            {
                node.BackColor = SystemColors.Highlight;
                node.ForeColor = SystemColors.HighlightText;
            }
        }

        private void Unhighlight(IEnumerable<TreeNode> nodes)
        {
            foreach (TreeNode node in nodes)
            {
                node.BackColor = BackColor;
                node.ForeColor = ForeColor;
            }
        }
    }
}
