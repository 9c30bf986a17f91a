using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that chooses the folder the selected items move to: the map's folders as a
    /// tree under the map itself; the selected items and what they hold are not offered.
    /// </summary>
    internal class MoveToFolderForm : Globalization.Form
    {
        private readonly TreeView _treeView = new TreeView() { Width = 320, Height = 260, HideSelection = false };

        public MoveToFolderForm(Map map, IList<MapItem> selection)
        {
            TableLayoutPanel table = DialogLayout.Begin(this, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            DialogLayout.Add(table, Properties.Resources.FolderLabel, _treeView);
            DialogLayout.End(this, table);

            TreeNode root = _treeView.Nodes.Add(map.Name);
            AddFolders(root, map.ChildItems, selection);
            root.Expand();
            _treeView.SelectedNode = root;
        }

        /// <summary>
        /// The folder chosen; null for the map itself.
        /// </summary>
        public IMapItemParent SelectedFolder
        {
            get { return _treeView.SelectedNode == null ? null : _treeView.SelectedNode.Tag as Folder; }
        }

        private static void AddFolders(TreeNode parent, IEnumerable<MapItem> items, IList<MapItem> selection)
        {
            foreach (MapItem item in items)
            {
                Folder folder = item as Folder;
                if (folder == null || selection.Contains(folder))
                    continue;
                TreeNode node = parent.Nodes.Add(folder.Name);
                node.Tag = folder;
                AddFolders(node, folder.ChildItems, selection);
            }
        }
    }
}
