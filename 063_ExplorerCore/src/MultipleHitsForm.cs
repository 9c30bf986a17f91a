using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    /// <summary>
    /// The window listing what an identify found at a point, by layer; it opens next to the
    /// clicked point and grows as more layers answer.
    /// </summary>
    internal class MultipleHitsForm : Globalization.Form
    {
        private readonly TreeView _treeView = new TreeView() { Dock = DockStyle.Fill };
        private Geometry _location;

        private MultipleHitsForm()
        {
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Size = new System.Drawing.Size(260, 220);
            Controls.Add(_treeView);
        }

        /// <summary>
        /// Makes the window for the identify at the point, placed at the screen location, and
        /// lists what was found so far.
        /// </summary>
        public static MultipleHitsForm CreateMultipleHitsForm(IdentifyTag identifyTag, Geometry location, System.Drawing.Point screenLocation, bool show)
        {
            MultipleHitsForm form = new MultipleHitsForm();
            form._location = location;
            form.Location = screenLocation;
            form.AddNodes(identifyTag);
            if (show)
                form.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window);
            return form;
        }

        /// <summary>
        /// Lists the found features under their layers' names.
        /// </summary>
        public void AddNodes(IdentifyTag identifyTag)
        {
            _treeView.BeginUpdate();
            _treeView.Nodes.Clear();
            foreach (IdentifyItem item in identifyTag.IdentifiedFeatures)
            {
                TreeNode layerNode = null;
                foreach (TreeNode node in _treeView.Nodes)
                {
                    if (node.Text == item.LayerName)
                        layerNode = node;
                }
                if (layerNode == null)
                    layerNode = _treeView.Nodes.Add(item.LayerName ?? "");
                TreeNode featureNode = layerNode.Nodes.Add(item.Name ?? "");
                featureNode.Tag = item;
            }
            _treeView.ExpandAll();
            _treeView.EndUpdate();
            Text = identifyTag.FeaturesFound.ToString();
        }

        /// <summary>
        /// Closes the window and lets go of it.
        /// </summary>
        public void CloseMultipleHitsForm()
        {
            Close();
            Dispose();
        }
    }
}
