using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using System.Drawing;
using Infragistics.Win.UltraWinTree;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// This class is the base class for all layer tree node controls
    /// </summary>
    /// <remarks>NOT FOR USE OUTSIDE OF REVIEWER</remarks>
    public class ReviewerInfragisticsLayerListNode : UltraTreeNode
    {
        /// <summary>
        /// Holds the layer shown by this node. It is null until AssociatedLayer is set, and the
        /// setter admits only IGroupLayer or IDataLayer.
        /// </summary>
        protected Object m_ipLayer = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReviewerInfragisticsLayerListNode()
            : base()
        {
            Override.LabelEdit = Infragistics.Win.DefaultableBoolean.False;
            Override.UseEditor = Infragistics.Win.DefaultableBoolean.True;
            Override.AllowPaste = Infragistics.Win.DefaultableBoolean.False;
            Override.NodeAppearance.BackColor = Color.White;
            Override.NodeAppearance.ForeColor = Color.Black;
            Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
        }


        /// <summary>
        /// Refreshes a Reviewer Tree Node
        /// </summary>
        /// <remarks>this will be used as the template method for all derived classes</remarks>     
        public virtual void RefreshNode()
        {
            Override.NodeAppearance.BackColor = Color.White;
            Override.NodeAppearance.ForeColor = Color.Black;

            // With no layer assigned, the label is left as it is, but the children are still
            // refreshed below.
            if (m_ipLayer != null)
            {
                // Group layers are tested first. Feature layers and standalone tables use their
                // own Name, and any other data layer takes its name from its opened data source.
                if (m_ipLayer is IGroupLayer)
                {
                    Text = (m_ipLayer as IGroupLayer).Name;
                }
                else if (m_ipLayer is IFeatureLayer)
                {
                    Text = (m_ipLayer as IFeatureLayer).Name;
                }
                else if (m_ipLayer is IStandaloneTable)
                {

                    Text = (m_ipLayer as IStandaloneTable).Name;
                }
                else
                {
                    //DataLayers needs special treatment, get its DataSourceName and cast it to IDataset
                    IDataset ipDS = null;
                    IDataLayer ipDataLayer = m_ipLayer as IDataLayer;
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
                    // If the data source does not open as an IDataset, the label is cleared.
                    if (ipDS != null)
                    {
                        Text = ipDS.Name;
                    }
                    else
                    {
                        Text = "";
                    }
                }
            }

            //we will loop here, just in case someone adds a child to this node
            for (int i = 0; i < Nodes.Count; ++i)
            {
                // Children of other node types are skipped. Layer-list children recurse, so one
                // call refreshes the whole subtree.
                ReviewerInfragisticsLayerListNode ipRevNode = Nodes[i] as ReviewerInfragisticsLayerListNode;
                if (ipRevNode != null)
                {
                    ipRevNode.RefreshNode();
                }
            }
        }

        /// <summary>
        /// The associated layer property
        /// </summary>
        /// <value>Object of type IGroupLayer or IDataLayer</value>
        public Object AssociatedLayer
        {
            get
            {
                return m_ipLayer;
            }
            set
            {
                // A null value fails both checks too, so the layer cannot be cleared through this
                // property.
                if (!(value is IGroupLayer) && !(value is IDataLayer))
                {
                    throw new System.Exception("AssociatedLayer must be of type IGroupLayer or IDataLayer");
                }
                m_ipLayer = value;                
            }
        }


        /// <summary>
        /// Is the associated layer a group layer
        /// </summary>
        /// <returns>True if Group Layer. False otherwise</returns>
        public Boolean IsGroupLayer
        {
            get
            {                                
                return m_ipLayer is IGroupLayer ;
            }
           
        }
      
    }
}
