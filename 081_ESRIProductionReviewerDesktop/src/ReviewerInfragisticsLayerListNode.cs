/*
 * Shows a map layer as a read-only tree node whose text is resolved from the layer on demand.
 * AssociatedLayer type-checks and stores the layer, and RefreshNode derives a display name from
 * it. RefreshNode then calls itself on each child of the same node type, so one call on a parent
 * relabels the whole subtree. Derived nodes share the protected layer field and override
 * RefreshNode.
 */
using System;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Catalog;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    ///  A tree node that displays the name of an associated layer.
    /// </summary>
    public class ReviewerInfragisticsLayerListNode : UltraTreeNode
    {
        /// <summary>
        /// Holds the displayed layer; while it is null, RefreshNode only resets colors and
        /// refreshes children, leaving Text unchanged.
        /// </summary>
        protected object m_ipLayer;

        /// <summary>
        ///  Create a new ReviewerInfragisticsLayerListNode, which is based off a UltraTreeNode.
        /// </summary>
        public ReviewerInfragisticsLayerListNode()
        {
            // Users can neither edit nor paste into the label, so the text comes only from
            // RefreshNode.
            this.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.False;
            this.Override.UseEditor = Infragistics.Win.DefaultableBoolean.True;
            this.Override.AllowPaste = Infragistics.Win.DefaultableBoolean.False;

            this.Override.NodeAppearance.BackColor = System.Drawing.Color.White;
            this.Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;

            this.Override.NodeStyle = NodeStyle.Standard;
        }

        public virtual void RefreshNode()
        {
             this.Override.NodeAppearance.BackColor = System.Drawing.Color.White;
             this.Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;

            if (m_ipLayer != null)
            {
                // Group layers are tested first, so an object that is both a group and a feature
                // layer is labelled through IGroupLayer.
                if (m_ipLayer is IGroupLayer)
                {
                    this.Text = (m_ipLayer as IGroupLayer).Name;
                }
                else if (m_ipLayer is IFeatureLayer)
                {
                    this.Text = (m_ipLayer as IFeatureLayer).Name;
                }
                else if (m_ipLayer is IStandaloneTable)
                {
                    this.Text = (m_ipLayer as IStandaloneTable).Name;
                }
                else
                {
                    // Other data layers get their name by opening the data source. If the name
                    // object is missing, or opening fails with a COM error, the label becomes
                    // empty instead of throwing.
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
                        this.Text = ds.Name;
                    }
                    else
                    {
                        this.Text = "";
                    }
                }
            }

            // Children that are not ReviewerInfragisticsLayerListNode instances are skipped, and
            // subclass children run their own override.
            for (int i = 0; i < Nodes.Count; i++)
            {
                ReviewerInfragisticsLayerListNode node = this.Nodes[i] as ReviewerInfragisticsLayerListNode;

                if (node != null)
                {
                    node.RefreshNode();
                }
            }
        }

        /// <summary>
        /// Either and IGroupLayer or an IDataLayer instance
        /// </summary>
        public object AssociatedLayer
        {
            get { return m_ipLayer; }
            set
            {
                // Null fails both type checks, so assigning null throws rather than clearing the
                // layer.
                if (!(value is IGroupLayer) && !(value is IDataLayer))
                {
                    throw new Exception("AssociatedLayer must be of type IGroupLayer or IDataLayer");
                }

                m_ipLayer = value;
            }
        }

        public bool IsGroupLayer
        {
            // True only when the stored object implements IGroupLayer; false when no layer is set.
            get { return (m_ipLayer as IGroupLayer != null); }
        }
    }
}
