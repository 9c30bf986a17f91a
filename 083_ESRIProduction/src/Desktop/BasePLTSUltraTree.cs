using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using Infragistics.Win;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// PLTS implemenation of a UltraTree that implements default control behaviour
    /// </summary>
    [ComVisible(false)]
    public class BasePLTSUltraTree : UltraTree
    {
        private System.ComponentModel.IContainer components = null;

        public BasePLTSUltraTree():base()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                ExceptionHandler.WriteMessage(this.GetType().Namespace, ex.Message);
            }
        }
        /// <summary>
        /// Override to handle arrow and spacebar keys
        /// </summary>
        /// <param name="e">Arguments of the event</param>        
        protected override void OnKeyUp(KeyEventArgs e)
        {
            try
            {
                base.OnKeyUp(e);
                // Navigation only happens with exactly one selected node, and it runs after the
                // base key handling.
                if (this.SelectedNodes.Count == 1)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        MoveToNeighbor(this.SelectedNodes[0], true);
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        MoveToNeighbor(this.SelectedNodes[0], false);
                    }
                    else if (e.KeyCode == Keys.Left)
                    {
                        // Left collapses and Right expands the selected node in place; the
                        // selection does not move to a parent or child.
                        this.SelectedNodes[0].Expanded = false;
                    }
                    else if (e.KeyCode == Keys.Right)
                    {
                        this.SelectedNodes[0].Expanded = true;
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Moves the selection to the neighboring node of a UltraTreeNode
        /// </summary>
        /// <param name="oNode">Refernce node</param>
        /// <param name="bMoveUp">Indicates if selection changes to the neighbour above or below. true if above false if below</param>
        private void MoveToNeighbor(UltraTreeNode oNode, bool bMoveUp)
        {
            try
            {
                if (null != oNode)
                {
                    int x = 0;
                    // The neighbour is found by hit-testing half a node height above or below the
                    // current node.
                    int nDeltaY = bMoveUp ? -1 : 1;
        
                    // For example, a node at Y=40 with height 20 gives y=30 going up and y=70
                    // going down.
                    int y = oNode.Bounds.Y + (bMoveUp ? 0 : oNode.Bounds.Height) + oNode.Bounds.Height / 2 * nDeltaY;

                    // A y of 0 or less means there is nothing above to hit, so nothing is
                    // selected.
                    if (x >= 0 && y > 0)
                    {
                        UltraTreeNode oNeighbor = null;
                        // Scans right along that line until a node is hit, because indented nodes
                        // do not start at x=0. The step grows each time, so x takes the values 0,
                        // 0, 1, 3, 6 and so on.
                        for (int nX = 0; nX < this.ClientRectangle.Width; ++nX)
                        {
                            oNeighbor = this.GetNodeFromPoint(x, y);

                            if (null != oNeighbor)
                            {
                                // Selecting the neighbour replaces the current selection through
                                // the control's own selection handling.
                                oNeighbor.Selected = true;

                                break;
                            }
                            else
                            {
                                x += nX;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Sorts the PCatTreeNodes 
        /// </summary>
        /// <typeparam name="T">Must extend PCatTreeNode</typeparam>
        /// <param name="oNodes">Nodes to be sorted in place</param>
        /// <param name="bAscending">Specifies to sort in ascending order or descending order</param>
        protected void SortNodes<T>(PCatTreeNodesCollection<T> oNodes, bool bAscending) where T : BasePCatTreeNode
        {
            try
            {
                if (null != oNodes)
                {
                    // The next two lines set up an alphanumeric comparer
                    // in the requested sort order.
                    PLTSAlphanumericComparer comparer = new PLTSAlphanumericComparer();
                    comparer.Ascending = bAscending;

                    // Sorted collection keyed by the node text plus the node's hash code,
                    // so that nodes with equal text still get unique keys.
                    System.Collections.Generic.SortedList<string, T> oSortedNodes = new System.Collections.Generic.SortedList<string, T>(comparer);

                    /// Keep a note of if the node to be selected
                    T oSelectedNode = null;
                    // Insert all nodes into the sorted collection
                    int nCount = oNodes.Count;
                    for(int nIndex = 0;nIndex < nCount; nIndex++)
                    {
                        BasePCatTreeNode oNode = oNodes[nIndex];
                        // Adding the hash code after a space keeps equal texts as separate keys, so ties are
                        // ordered by the comparer over those digits. If two keys still collide,
                        // Add throws and the handler catches it before the collection is cleared.
                        oSortedNodes.Add(oNode.Text + " " + oNode.GetHashCode(), oNode as T);
                            
                        // Only the first selected node is remembered; after rebuilding, that node
                        // alone is selected again.
                        if(oSelectedNode == null && oNode.Selected)
                        {
                            // Copy over the selected node
                            oSelectedNode = oNode as T;
                        }            
                    }

                    //Clear the existing collection
                    oNodes.Clear();
                    // The nodes are re-added in comparer order, so the sort replaces the children
                    // in place.
                    foreach (T oNode in oSortedNodes.Values)
                    {
                        oNodes.Add(oNode);
                    }

                    // Select the selected node if exists
                    if (null != oSelectedNode)
                    {
                        oSelectedNode.Selected = true;
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasePLTSUltraTree));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // BasePLTSUltraTree
            // 
            this.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
