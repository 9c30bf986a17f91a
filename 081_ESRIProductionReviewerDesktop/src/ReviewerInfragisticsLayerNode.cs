/*
 * Tree node that stands for one map layer and holds check nodes beneath it. RefreshNode either
 * puts placeholder text on an empty node or recolors it and asks each child check node to refresh.
 * Failures during refresh are reported and then rethrown. OnDispose tears down children and
 * appearance objects before the base disposal. The associated layer and the linked layer node are
 * plain references that callers set.
 */
using System;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Carto;
using Infragistics.Win;
using ESRI.Production.Engine;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop
{
    [ComVisible(false)]
    internal class ReviewerInfragisticsLayerNode : UltraTreeNode
    {
        /// <summary>
        /// A linked ReviewerInfragisticsLayerNode, stored and returned as given and not read
        /// anywhere else in this class.
        /// </summary>
        private ReviewerInfragisticsLayerNode m_ipCheckTreeLayerNode;
        private ILayer m_ipAssociatedLayer;

        public ReviewerInfragisticsLayerNode()
        {
            // Unlike the layer list nodes, these labels can be edited and pasted into.
            this.Override.LabelEdit = DefaultableBoolean.True;
            this.Override.UseEditor = DefaultableBoolean.True;
            this.Override.AllowPaste = DefaultableBoolean.True;

            this.Override.NodeStyle = NodeStyle.Standard;
        }

        /// <summary>
        /// Sets only key and text and does not chain to the parameterless constructor, so Override
        /// keeps its defaults.
        /// </summary>
        public ReviewerInfragisticsLayerNode(string key, string text)
        {
            this.Key = key;
            this.Text = text;
        }

        protected override void OnDispose()
        {
            // Children are disposed first, then both image lists, then each appearance object held
            // by Override, and finally Override itself before the base cleanup.
            for (int i = 0; i < Nodes.Count; i++)
            {
                Nodes[i].Dispose();
            }

            this.LeftImages.Dispose();
            this.RightImages.Dispose();

            this.Override.ActiveNodeAppearance.Dispose();
            this.Override.NodeAppearance.Dispose();
            this.Override.ExpandedNodeAppearance.Dispose();
            this.Override.HotTrackingNodeAppearance.Dispose();
            this.Override.SelectedNodeAppearance.Dispose();
            this.Override.Dispose();

            base.OnDispose();
        }

        /// <summary>
        ///  Re-colors the node appropriately and calls the RefreshNode methods of the sub nodes.
        /// </summary>
        public void RefreshNode()
        {
            try
            {
                // With no children, the label is replaced by fixed placeholder text and the colors
                // are left as they were.
                if (Nodes.Count == 0)
                {
                    this.Text = "NO LAYERS";
                    this.Nodes.Clear();

                }
                else
                {
                    this.Override.NodeAppearance.BackColor = System.Drawing.Color.White;
                    this.Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;
                    if (this.Nodes.Count > 0)
                    {
                        for (int i = 0; i < Nodes.Count; i++)
                        {
                            // Children are expected to be ReviewerInfragisticsCheckNode instances,
                            // each of which refreshes itself.
                            ReviewerInfragisticsCheckNode ipCheckNode = Nodes[i] as ReviewerInfragisticsCheckNode;
                            ipCheckNode.RefreshNode();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is reported through ExceptionHandler and then rethrown wrapped, so
                // callers still see the failure, with the original exception as the inner one.
                ExceptionHandler.HandleException("Unable to Refresh Layer Node", ex);

                throw new Exception("Unable to Refresh Layer Node", ex);
            }
        }

        public ReviewerInfragisticsLayerNode CheckTreeLayerNode
        {
            get { return m_ipCheckTreeLayerNode; }
            set { m_ipCheckTreeLayerNode = value; }

        }

        /// <summary>
        ///  The Layer that is in the map that is assciated with this node.
        /// </summary>
        public ILayer AssociatedLayer
        {
            get { return m_ipAssociatedLayer; }
            set { m_ipAssociatedLayer = value; }
        }
    }
}
