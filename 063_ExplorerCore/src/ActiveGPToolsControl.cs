using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The list of the geoprocessing tools that are open (the tools manager's active tools), shown
    /// in the Active Tools dock window: one node a tool with its state and, when it failed, its
    /// messages. Double-clicking a tool shows it in the Analysis window; a running one can be
    /// cancelled from its menu.
    /// </summary>
    internal class ActiveGPToolsControl : Globalization.UserControl
    {
        private readonly TreeView _treeView = new TreeView() { Dock = DockStyle.Fill, HideSelection = false };
        private readonly ToolStripMenuItem _cancelMenuItem = new ToolStripMenuItem(Properties.Resources.GPToolCancel);

        public ActiveGPToolsControl()
        {
            _treeView.ContextMenuStrip = new ContextMenuStrip();
            _treeView.ContextMenuStrip.Items.Add(_cancelMenuItem);
            Controls.Add(_treeView);

            _treeView.NodeMouseDoubleClick += treeView_NodeMouseDoubleClick;
            _treeView.NodeMouseClick += delegate(object sender, TreeNodeMouseClickEventArgs e) { _treeView.SelectedNode = e.Node; };
            _treeView.ContextMenuStrip.Opening += delegate(object sender, System.ComponentModel.CancelEventArgs e)
            {
                GPToolTreeNode node = _treeView.SelectedNode as GPToolTreeNode;
                e.Cancel = node == null || node.Tool.ToolState != RunningGPToolWrapper.RunningState.Running;
            };
            _cancelMenuItem.Click += delegate { ((GPToolTreeNode)_treeView.SelectedNode).Tool.CancelTool(); };

            AppCore.Current.GPToolsManager.ActiveToolsChanged += GPToolsManager_ActiveToolsChanged;
            FillTools();
        }

        private void GPToolsManager_ActiveToolsChanged(object sender, EventArgs e)
        {
            FillTools();
        }

        /// <summary>
        /// One node a tool, kept for a tool already listed (its node follows the tool's state).
        /// </summary>
        private void FillTools()
        {
            _treeView.BeginUpdate();
            _treeView.Nodes.Clear();
            foreach (IAnalysisToolInstanceWrapper tool in AppCore.Current.GPToolsManager.ActiveTools)
                _treeView.Nodes.Add(tool.ParentNode ?? new GPToolTreeNode(tool));
            _treeView.EndUpdate();
        }

        private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            GPToolTreeNode node = e.Node as GPToolTreeNode;
            if (node != null)
                node.Tool.ShowTool();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                AppCore.Current.GPToolsManager.ActiveToolsChanged -= GPToolsManager_ActiveToolsChanged;
            base.Dispose(disposing);
        }
    }
}
