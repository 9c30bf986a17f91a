/*
 * Tree node for one geodatabase dataset, with subtype nodes as its children. RefreshNode builds
 * the label from the dataset name and its workspace name and then refreshes each child, so every
 * child must be a ReviewerInfragisticsSubtypeNode. Equals, WorkspaceName and WorkspaceLocation
 * reach the workspace through the dataset, and they throw when Dataset has not been assigned.
 */
using System;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Utils;

namespace ESRI.Reviewer.Desktop
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class ReviewerInfragisticsDatasetNode : UltraTreeNode
    {
        #region fields and constructors
        /// <summary>
        /// Must be set through Dataset before RefreshNode, Equals or the workspace properties are
        /// used.
        /// </summary>
        private IDataset m_ipDataset = null;

        public ReviewerInfragisticsDatasetNode()
        {
        }
        #endregion

        #region methods
        /// <summary>
        /// Disposes the children and this node's images and appearance objects before the base
        /// cleanup.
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
                // Expands this node and all its descendants on every refresh.
                base.ExpandAll();

                IDataset ipDataset = Dataset;
                IWorkspace ipWS = ipDataset.Workspace;
                string strWSPath = "";

                // A workspace that is null or is not an IDataset leaves the path empty, and the
                // label is then the dataset name alone.
                if (null != ipWS)
                {
                    IDataset ipWSDataset = ipWS as IDataset;
                    if (ipWSDataset != null)
                        strWSPath = ipWSDataset.Name;
                }



                string strDisplayName;
                // Example: dataset Roads in a workspace named city.gdb gives "Roads -  city.gdb",
                // with two spaces after the dash.
                if (strWSPath.Length > 0)
                    strDisplayName = ipDataset.Name + " -  " + strWSPath;
                else
                    strDisplayName = ipDataset.Name;


                Text = strDisplayName;

                if (this.Nodes.Count > 0)
                {
                    for (int i = 0; i < Nodes.Count; i++)
                    {
                        // A child of any other type becomes null here, the call throws, and the
                        // error surfaces as the wrapped exception below.
                        ReviewerInfragisticsSubtypeNode ipSubtypeNode = Nodes[i] as ReviewerInfragisticsSubtypeNode;
                        ipSubtypeNode.RefreshNode();

                    }
                }
            }
            catch (Exception ex)
            {
                // Wraps every failure, including a null Dataset, and keeps the original as the
                // inner exception.
                throw new Exception("Unable to Refresh FeatureClass Node", ex);
            }
        }

        /// <summary>
        /// Gets or sets the Dataset
        /// </summary>
        public IDataset Dataset
        {
            get
            {
                return m_ipDataset;
            }
            set
            {
                m_ipDataset = value;
            }
        }

        /// <summary>
        /// An overload that matches by name and location; it does not override object.Equals. The
        /// name comparison is exact and case-sensitive, and only after a name match is the
        /// workspace connection string compared with strWorkspaceLocation.
        /// </summary>
        public bool Equals(string strDatasetName, string strWorkspaceLocation)
        {
            if (m_ipDataset == null)
            {
                throw new Exception("Node dataset not initialized");
            }

            if (m_ipDataset.Name == strDatasetName)
            {
                IWorkspace ipDSWorkspace = m_ipDataset.Workspace;
                IDataset ipWSDataset = ipDSWorkspace as IDataset;
                // Expects the workspace to be an IDataset whose FullName is an IWorkspaceName2.
                string strPath = (ipWSDataset.FullName as IWorkspaceName2).ConnectionString;

                if (Utilities.AreConnectionStringsSame(strPath, strWorkspaceLocation, true))
                {
                    return true;
                }
            }

            return false;
        }

        public string WorkspaceName
        {
            get
            {
                if (m_ipDataset == null)
                {
                    throw new Exception("Node dataset not initialized");
                }

                IWorkspace ipDSWorkspace = m_ipDataset.Workspace;
                IDataset ipWSDataset = ipDSWorkspace as IDataset;

                return ipWSDataset.Name;
            }
        }
        public string WorkspaceLocation
        {
            get
            {
                if (m_ipDataset == null)
                {
                    throw new Exception("Node dataset not initialized");
                }

                IWorkspace ipDSWorkspace = m_ipDataset.Workspace;
                IDataset ipWSDataset = ipDSWorkspace as IDataset;

                // Returns the same connection string that Equals compares against.
                return ((IWorkspaceName2)ipWSDataset.FullName).ConnectionString;
            }
        }
        #endregion
    }
}
