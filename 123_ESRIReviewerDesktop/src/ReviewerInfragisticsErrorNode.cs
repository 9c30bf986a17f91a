/*
 * Tree node that holds check nodes under an error heading. RefreshNode shows NO ERRORS when there
 * are no children; otherwise it recolors the node and refreshes each child as a
 * ReviewerInfragisticsCheckNode, rethrowing any failure wrapped in a new exception.
 */
using System;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.Reviewer.Desktop.Common;

namespace ESRI.Reviewer.Desktop
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class ReviewerInfragisticsErrorNode : UltraTreeNode
    {
        #region fields and constructors
        /// <summary>
        /// Linked check node kept through CheckTreeCheckNode; this class only stores it.
        /// </summary>
        private ReviewerInfragisticsCheckNode m_ipCheckNode = null;
        public ReviewerInfragisticsErrorNode()
        {
        }
        #endregion

        #region methods
        /// <summary>
        /// Disposes the children, images and appearance objects, then the base node.
        /// </summary>
        protected override void OnDispose()
        {
            for (int i = 0; i < this.Nodes.Count; i++)
            {
                this.Nodes[i].Dispose();
            }
            LeftImages.Dispose();
            RightImages.Dispose();
            Override.ActiveNodeAppearance.Dispose();
            Override.NodeAppearance.Dispose();
            Override.ExpandedNodeAppearance.Dispose();
            Override.HotTrackingNodeAppearance.Dispose();
            Override.SelectedNodeAppearance.Dispose();
            Override.Dispose();
            base.OnDispose();
        }

        public void RefreshNode()
        {
            try
            {
                // With no children the label becomes NO ERRORS; with children the label is left
                // unchanged.
                if (Nodes.Count == 0)
                {
                    Text = "NO ERRORS";
                    Nodes.Clear();
                    return;
                }
                else
                {
                    this.Override.NodeAppearance.BackColor = System.Drawing.Color.White;
                    this.Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;
                    
                    if (Nodes.Count > 0)
                    {
                        for (int i = 0; i < Nodes.Count; i++)
                        {
                            // Children must be check nodes; any other type becomes null here and
                            // the refresh fails.
                            ReviewerInfragisticsCheckNode ipCheckNode = Nodes[i] as ReviewerInfragisticsCheckNode;
                            ipCheckNode.RefreshNode();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to Refresh Error Node", ex);
            }
        }
        public ReviewerInfragisticsCheckNode CheckTreeCheckNode
        {
            get { return m_ipCheckNode; }
            set { m_ipCheckNode = value; }
        }
        #endregion
    }
}
