/*
 * Tree node for one subtype of a dataset, holding the subtype's field name, name and code.
 * RefreshNode copies SubtypeName into the label, so the name should be set before refreshing.
 */
using System;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Desktop
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class ReviewerInfragisticsSubtypeNode : UltraTreeNode
    {
        /// <summary>
        /// Stored for callers only; RefreshNode uses neither the field name nor the code.
        /// </summary>
        private string m_sSubtypeFieldName = "";
        private string m_sSubtypeName = "";
        /// <summary>
        /// Stays 0 until SubtypeCode is assigned.
        /// </summary>
        private int m_nSubtypeCode = 0;

        public ReviewerInfragisticsSubtypeNode()
        {
        }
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
                // A name that was never set gives an empty label.
                string strDisplayName = m_sSubtypeName;

                Text = strDisplayName;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to Refresh Subtype Node", ex);
            }
        }
        public string SubtypeName
        {
            get
            {
                return m_sSubtypeName;
            }
            set
            {
                m_sSubtypeName = value;
            }
        }

        public string SubtypeFieldName
        {
            get
            {
                return m_sSubtypeFieldName;
            }
            set
            {
                m_sSubtypeFieldName = value;
            }
        }

        public int SubtypeCode
        {
            get
            {
                return m_nSubtypeCode;
            }
            set
            {
                m_nSubtypeCode = value;
            }
        }
    }
}
