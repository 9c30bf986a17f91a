/*
 * A tree node for the UltraWinTree control that stands for a group of layers and carries an
 * associated ILayer plus a link to another node of the same type. The constructor without
 * arguments turns on label editing and pasting, while the keyed constructor sets only key and
 * text. RefreshNode shows a placeholder label when the node has no children. Otherwise it resets
 * the colors and asks each child, expected to be a ReviewerInfragisticsCheckNode, to refresh, and
 * it wraps any failure in one exception. OnDispose releases children, image lists and appearance
 * objects before the base cleanup.
 */
using System;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Carto;
using System.Drawing;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Control to handle displaying the associated Reviewer Workspace nodes
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    class ReviewerInfragisticsLayerNode : UltraTreeNode
    {   
        #region private members

        /// <summary>
        /// A link to another node of this type; this class only stores and returns it.
        /// </summary>
        private ReviewerInfragisticsLayerNode m_ipCheckTreeLayerNode = null;
        /// <summary>
        /// The layer for this node, stored as given, with no type check and no refresh when set.
        /// </summary>
        private ILayer m_ipAssociatedLayer = null;

        #endregion
     
        #region constructor

        /// <summary>
        /// Constructor 
        /// </summary>
        public ReviewerInfragisticsLayerNode() : base()
        {
            Override.LabelEdit = Infragistics.Win.DefaultableBoolean.True;
            Override.UseEditor = Infragistics.Win.DefaultableBoolean.True;
            Override.AllowPaste = Infragistics.Win.DefaultableBoolean.True;
            Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="key">Node key</param> 
        /// <param name="text">Node Text</param> 
        public ReviewerInfragisticsLayerNode(string key, string text)
        {
            // This constructor does not apply the Override settings of the default constructor, so
            // those stay at the tree's defaults.
            this.Key = key;
            this.Text = text;
        }

        #endregion

        protected override void OnDispose()
        {
 	        // Children are disposed first, then the image collections, then each appearance, then
 	        // Override, and base.OnDispose runs last.
 	        for (int n=0; n<Nodes.Count; n++)
                Nodes[n].Dispose();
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
        #region public methods

        /// <summary>
        /// Refreshes a Reviewer Tree Node
        /// </summary>
        public void RefreshNode()
        {
            try
            {
                // With no children the label becomes the fixed text NO LAYERS and the colors are
                // not reset.
                if (Nodes.Count == 0)
                {
                    Text = "NO LAYERS";
                    Nodes.Clear();
                }
                else
                {
                    Override.NodeAppearance.BackColor = Color.White;
                    Override.NodeAppearance.ForeColor = Color.Black;               

                    if (Nodes.Count > 0)
                    {
                        for (int i = 0; i < Nodes.Count; ++i)
                        {
                            // The 'as' cast gives null for a child that is not a
                            // ReviewerInfragisticsCheckNode, and the call below then throws a
                            // NullReferenceException, which the catch wraps.
                            ReviewerInfragisticsCheckNode ipNode = Nodes[i] as ReviewerInfragisticsCheckNode;
                            ipNode.RefreshNode();
                        }

                    } 
                }          
            }
            catch (Exception e)
            {

                // Any failure in this node or in its children comes out as one Exception with the
                // original kept as InnerException, so callers have a single type to catch.
                throw new Exception("Unable to Refresh Layer Node", e);
            }

        }
       
        #endregion

        #region public properties
        
        /// <summary>
        /// The associated check tree node property get/set
        /// </summary>
        /// <value>ReviewerInfragisticsLayerNode</value>   
        public ReviewerInfragisticsLayerNode CheckTreeLayerNode
        {
            get
            {
                return m_ipCheckTreeLayerNode;
            }
            set
            {
                m_ipCheckTreeLayerNode = value;
            }
        }
      
        /// <summary>
        /// The associated layer property
        /// </summary>
        /// <value>ILayer</value>  
        public ILayer AssociatedLayer
        {
            get
            {
                return m_ipAssociatedLayer;
            }
            set
            {
                m_ipAssociatedLayer = value;
            }
        }
        #endregion

      
    }
}
