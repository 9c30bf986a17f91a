/*
 * Extends the layer list node with an integer weight shown after each layer's name. Setting Weight
 * stores the value and pushes it down to every sampling-node descendant, but changes no text.
 * RefreshNode must run afterwards to rebuild the labels, and it recurses through child list nodes
 * the same way as the base class. Group layers show only their name. Feature layers, standalone
 * tables and other data layers get the formatted weight appended.
 */
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using Infragistics.Win.UltraWinTree;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Utils;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Review Weighting Node 
    /// </summary>
    public class ReviewerInfragisticsSamplingNode : ReviewerInfragisticsLayerListNode
    {
        /// <summary>
        /// Starts at 1, so a new node shows weight 1 until Weight is set.
        /// </summary>
        private int m_iWeight = 1;

        /// <summary>
        ///  Create a new ReviewerInfragisticsSamplingNode, which is based off a ReviewerInfragisticsLayerListNode.
        /// </summary>
        public ReviewerInfragisticsSamplingNode()
        {
            // Runs after the base constructor, which has already set these same flags plus the
            // white and black colors.
            this.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.False;
            this.Override.UseEditor = Infragistics.Win.DefaultableBoolean.True;
            this.Override.AllowPaste = Infragistics.Win.DefaultableBoolean.False;

            this.Override.NodeStyle = NodeStyle.Standard;
        }

        public override void RefreshNode()
        {
            this.Override.NodeAppearance.BackColor = System.Drawing.Color.White;
            this.Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;

            if (m_ipLayer != null)
            {
                if (m_ipLayer is IGroupLayer)
                {
                    // Group labels carry no weight suffix; a weight set on a group still reaches
                    // its children through the Weight setter.
                    this.Text = (m_ipLayer as IGroupLayer).Name;
                }
                else if (m_ipLayer is IFeatureLayer)
                {
                    //The value of this node
                    this.Text = (m_ipLayer as IFeatureLayer).Name + " " + string.Format(ReviewerDesktopDotNet.RevSamplingNodeWeight, m_iWeight.ToString());
                }
                else if (m_ipLayer is IStandaloneTable)
                {
                    // The weight is formatted with the RevSamplingNodeWeight resource and appended
                    // after a space. For a weight of 3, the text "3" is inserted into that format
                    // string.
                    this.Text = (m_ipLayer as IStandaloneTable).Name + " " + string.Format(ReviewerDesktopDotNet.RevSamplingNodeWeight, m_iWeight.ToString());
                }
                else
                {
                    // Uses the same fallback as the base class: the name comes from opening the
                    // data source, and if that fails the label is empty, with no weight.
                    IDataset ds = null;
                    IDataLayer dataLayer = m_ipLayer as IDataLayer;
                    if (dataLayer != null && dataLayer.DataSourceName != null)
                    {
                        try
                        {
                            ds = dataLayer.DataSourceName.Open() as IDataset;
                        }
                        catch (System.Runtime.InteropServices.COMException)
                        {
                            ds = null;
                        }
                    }
                    if (ds != null)
                    {
                        this.Text = ds.Name + " " + string.Format(ReviewerDesktopDotNet.RevSamplingNodeWeight, m_iWeight.ToString());
                    }
                    else
                    {
                        this.Text = "";
                    }
                }
            }

            for (int i = 0; i < Nodes.Count; i++)
            {
                // Children are typed as the base class, so sampling children still run this
                // override through virtual dispatch.
                ReviewerInfragisticsLayerListNode node = this.Nodes[i] as ReviewerInfragisticsLayerListNode;

                if (node != null)
                {
                    node.RefreshNode();
                }
            }
        }

        public int Weight
        {
            get { return m_iWeight; }
            set
            {
                // Setting a weight on a parent overwrites any weight its descendants had. For a
                // group set to 5, each sampling child and grandchild becomes 5.
                m_iWeight = value;

                //Also need to update the weight every child node of this node 
                for (int i = 0; i < Nodes.Count; i++)
                {
                    // Children that are plain list nodes are skipped, since they have no weight.
                    ReviewerInfragisticsSamplingNode node = Nodes[i] as ReviewerInfragisticsSamplingNode;
                    if (node != null)
                    {
                        node.Weight = value;
                    }
                }
            }
        }
    }
}
