using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The Legend dock window: the legends of the layers the user asked for, one branch per
    /// layer with its legend groups and their symbols.
    /// </summary>
    internal class LegendDockView : DockView
    {
        private TreeView _treeView;

        /// <summary>
        /// The Legend window the host made; null if it made none.
        /// </summary>
        public static new LegendDockView Find()
        {
            return (LegendDockView)ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find("E3_LegendDockView");
        }

        /// <summary>
        /// Adds the layer's legend at the top; a layer already shown is shown again at the top.
        /// </summary>
        public void AddLegend(Layer layer)
        {
            if (layer == null)
                return;
            if (_treeView == null)
                OnCreateControl();
            foreach (TreeNode existing in _treeView.Nodes)
            {
                if (existing.Tag == layer)
                {
                    existing.Remove();
                    break;
                }
            }

            TreeNode layerNode = new TreeNode(layer.Name) { Tag = layer };
            LegendInfo legendInfo = null;
            try
            {
                if (layer is ServiceLayer)
                    legendInfo = LegendInfo.CreateFromLayer((ServiceLayer)layer);
                else if (layer is PackageLayer)
                    legendInfo = LegendInfo.CreateFromLayer((PackageLayer)layer);
                else if (layer is RasterLayer)
                    legendInfo = LegendInfo.CreateFromLayer((RasterLayer)layer);
            }
            catch (Exception)
            {
                legendInfo = null;
            }
            if (legendInfo != null && legendInfo.LegendGroups != null)
            {
                foreach (LegendGroup group in legendInfo.LegendGroups)
                {
                    if (group == null)
                        continue;
                    TreeNode groupNode = String.IsNullOrEmpty(group.Heading) ? layerNode : layerNode.Nodes.Add(group.Heading);
                    foreach (LegendItem legendItem in group.LegendItems)
                    {
                        _treeView.ImageList.Images.Add(legendItem.Thumbnail);
                        int image = _treeView.ImageList.Images.Count - 1;
                        groupNode.Nodes.Add(new TreeNode(legendItem.Label, image, image));
                    }
                }
            }
            _treeView.Nodes.Insert(0, layerNode);
            layerNode.ExpandAll();
        }

        protected override Control OnCreateControl()
        {
            if (_treeView == null)
            {
                _treeView = new TreeView() { Dock = DockStyle.Fill, ShowLines = false };
                _treeView.ImageList = new ImageList() { ColorDepth = ColorDepth.Depth32Bit };
            }
            return _treeView;
        }
    }
}
