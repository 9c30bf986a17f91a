/*
 * A layer tree node for sampling that adds an integer weight, starting at 1, to the base layer
 * list node. RefreshNode builds the label from the associated layer as the base class does, but
 * appends the formatted weight for feature layers, standalone tables and other data layers, and
 * not for group layers. Setting Weight pushes the same value down to every child that is also a
 * sampling node, which passes it on to its own children, so a whole subtree shares one weight.
 * RefreshNode likewise recurses into children derived from the layer list node.
 */
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using System.Drawing;
using Infragistics.Win.UltraWinTree;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// The Infragistics Reviewer Sampling Node that is displayed to the user
    /// </summary>
    public class ReviewerInfragisticsSamplingNode : ReviewerInfragisticsLayerListNode
    {
        /// <summary>
        /// Starts at 1, so a new node shows weight 1; no range is enforced, so zero or negative
        /// values are stored and shown as given.
        /// </summary>
        private Int32 m_iWeight = 1; 

        /// <summary>
        /// Constructor
        /// </summary>
        public ReviewerInfragisticsSamplingNode()
            : base()
        {
            Override.LabelEdit = Infragistics.Win.DefaultableBoolean.False;
            Override.UseEditor = Infragistics.Win.DefaultableBoolean.True;
            Override.AllowPaste = Infragistics.Win.DefaultableBoolean.False;
            Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
        }

       
        /// <summary>
        /// Refreshes the node display
        /// </summary>
        public override void RefreshNode()
        {
            Override.NodeAppearance.BackColor = Color.White;
            Override.NodeAppearance.ForeColor = Color.Black;


            if (m_ipLayer != null)
            {
                // Group layers show their bare name; the weight text is added only in the other
                // branches.
                if (m_ipLayer is IGroupLayer)
                {
                    Text = (m_ipLayer as IGroupLayer).Name;
                }
                else if (m_ipLayer is IFeatureLayer)
                {
                    // The weight is put into the localized RevSamplingNodeWeight format string;
                    // for example, a layer named Roads with weight 3 becomes Roads, a space, then
                    // that format filled with 3.
                    Text = (m_ipLayer as IFeatureLayer).Name + " " + String.Format(ReviewerDesktopDotNet.RevSamplingNodeWeight, m_iWeight.ToString());
                }
                else if (m_ipLayer is IStandaloneTable)
                {
                    Text = (m_ipLayer as IStandaloneTable).Name + " " + String.Format(ReviewerDesktopDotNet.RevSamplingNodeWeight, m_iWeight.ToString());
                }
                else
                {
                    //DataLayers needs special treatment, get its DataSourceName and cast it to IDataset
                    IDataset ipDS = null;
                    IDataLayer ipDataLayer = m_ipLayer as IDataLayer;
                    // The data source is opened only for layers that are not group, feature or
                    // table layers, and a COMException from Open is treated as no dataset.
                    if (ipDataLayer != null && ipDataLayer.DataSourceName != null)
                    {
                        try
                        {
                            ipDS = ipDataLayer.DataSourceName.Open() as IDataset;
                        }
                        catch (System.Runtime.InteropServices.COMException)
                        {
                            ipDS = null;
                        }
                    }
                    if (ipDS != null)
                    {
                        Text = ipDS.Name + " " + String.Format(ReviewerDesktopDotNet.RevSamplingNodeWeight, m_iWeight.ToString());
                    }
                    else
                    {
                        // A data layer whose source cannot be opened gets an empty label with no
                        // weight text.
                        Text = "";
                    }
                }
            }

            //we will loop here, just in case someone adds a child to this node
            for (int i = 0; i < Nodes.Count; ++i)
            {
                // The call is virtual, so each sampling child builds its label with its own
                // weight.
                ReviewerInfragisticsLayerListNode ipRevNode = Nodes[i] as ReviewerInfragisticsLayerListNode;
                if (ipRevNode != null)
                {
                    ipRevNode.RefreshNode();
                }
            }
        }


        #region public properties

        /// <summary>
        /// Get or set the associated weight for this node
        /// </summary>
        /// <value>Integer</value>
        public Int32 Weight
        {
            get
            {
                return m_iWeight;
            }
            set
            {
                m_iWeight = value;
                // Propagation is recursive, because each child's setter repeats this loop for its
                // own children; children of other types are skipped, and their descendants are not
                // reached. Setting the weight does not change any label, so RefreshNode must be
                // called to show the new value.
                for (int i = 0; i < Nodes.Count; ++i)
                {
                    ReviewerInfragisticsSamplingNode ipNode = Nodes[i] as ReviewerInfragisticsSamplingNode;
                    if (ipNode != null)
                    {
                        ipNode.Weight = value;
                    }
                }
            }
        }
        #endregion
    }
}
