/*
 * Tree node for a group of checks, with check nodes as its children. The parameterless constructor
 * allows label editing and pasting. RefreshNode either labels an empty group NO BATCH JOB or
 * refreshes each child check node. OnDispose tears down the children and appearances only once.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using ESRI.Reviewer.Desktop.Common;

namespace ESRI.Reviewer.Desktop
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class ReviewerInfragisticsGroupNode : UltraTreeNode
    {
        #region fields and constructors
        /// <summary>
        /// Counterpart group node kept through CheckTreeGroupNode; this class only stores it.
        /// </summary>
        private ReviewerInfragisticsGroupNode m_ipCheckTreeGroupNode = null;
        private bool m_bIsDisposed = false;
        public ReviewerInfragisticsGroupNode()
        {
            Override.LabelEdit = DefaultableBoolean.True;
            Override.UseEditor = DefaultableBoolean.True;
            Override.AllowPaste = DefaultableBoolean.True;
        }
        /// <summary>
        /// Sets only the key and text; this constructor does not turn on label editing, the editor
        /// or paste.
        /// </summary>
        public ReviewerInfragisticsGroupNode(string key, string text)
        {
            this.Key = key;
            this.Text = text;
        }
        #endregion

        #region methods
        protected override void OnDispose()
        {
            // The flag is set before cleanup, so a nested or repeated dispose call returns without
            // work.
            if (!m_bIsDisposed)
            {
                m_bIsDisposed = true;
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
        }

        public void RefreshNode()
        {
            try
            {
                // An empty group gets the NO BATCH JOB label; a group with children keeps its
                // current text and is recolored.
                if (Nodes.Count == 0)
                {
                    Text = "NO BATCH JOB";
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
                            // Every child is expected to be a check node; any other type fails and
                            // is reported as Unable to Refresh Group Node.
                            ReviewerInfragisticsCheckNode ipCheckNode = Nodes[i] as ReviewerInfragisticsCheckNode;
                            ipCheckNode.RefreshNode();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to Refresh Group Node", ex);
            }
        }

        public ReviewerInfragisticsGroupNode CheckTreeGroupNode
        {
            get { return m_ipCheckTreeGroupNode; }
            set { m_ipCheckTreeGroupNode = value; }
        }
        #endregion
    }
}
