/*
 * A tree node that stands for one geometric network and shows it as the network name plus its
 * workspace name. The network is set through GeoNetwork. RefreshNode, WorkspaceName, WorkspacePath
 * and Equals all read it, and the last three throw if it is unset. Equals matches the node against
 * a network name and a workspace connection string. OnDispose frees the node's image lists and
 * appearance objects before the base cleanup.
 */
using System;

using Infragistics.Win.UltraWinTree;

using ESRI.ArcGIS.Geodatabase;

using ESRI.Reviewer.Utils;

namespace ESRI.Reviewer.Desktop
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ReviewerInfragisticsGeoNetworkNode : UltraTreeNode
    {
        /// <summary>
        /// Null until GeoNetwork is set.
        /// </summary>
        private IGeometricNetwork m_ipGeoNetwork = null;

        public ReviewerInfragisticsGeoNetworkNode()
            : base()
        {
        }

        protected override void OnDispose()
        {
            this.LeftImages.Dispose();
            this.RightImages.Dispose();

            this.Override.ActiveNodeAppearance.Dispose();
            this.Override.NodeAppearance.Dispose();
            this.Override.ExpandedNodeAppearance.Dispose();
            this.Override.HotTrackingNodeAppearance.Dispose();
            this.Override.SelectedNodeAppearance.Dispose();
            Override.Dispose();

            base.OnDispose();
        }

        #region Public Functions

        /// <summary>
        /// Expands the node and all its descendants, then sets the text. For example, network
        /// "Water_Net" in workspace "Utilities" shows "Water_Net -  Utilities", with two spaces
        /// after the dash. Any error is rethrown wrapped with a message.
        /// </summary>
        public void RefreshNode()
        {
            try
            {
                //	Expand First
                this.ExpandAll();

                IDataset ipDset = m_ipGeoNetwork as IDataset;
                string strNodeText = "";
                string strWSName = "";
                if (ipDset != null)
                {
                    IWorkspace ipWS = ipDset.Workspace;
                    if (ipWS != null)
                    {
                        IDataset ipDsetWS = ipWS as IDataset;
                        if (ipDsetWS != null)
                            strWSName = ipDsetWS.Name;
                    }
                }
                // Without a workspace name, only the network name is shown.
                if (strWSName.Length > 0)
                    strNodeText = ipDset.Name + " -  " + strWSName;
                else
                    strNodeText = ipDset.Name;

                this.Text = strNodeText;

            }
            catch (System.Exception eExcep)
            {
                throw new System.Exception("Unable to Refresh Geometric Network Node", eExcep);
            }

        }

        #endregion Public Functions

        #region Public Properties

        public IGeometricNetwork GeoNetwork
        {
            get
            {
                return m_ipGeoNetwork;
            }
            set
            {
                m_ipGeoNetwork = value;
            }
        }

        public string WorkspaceName
        {
            get
            {
                if (m_ipGeoNetwork == null)
                    throw new System.Exception("Node Geometric Network not initialized");

                IDataset ipDset = m_ipGeoNetwork as IDataset;

                IWorkspace ipWS = ipDset.Workspace;

                IDataset ipDsetWS = ipWS as IDataset;

                return ipDsetWS.Name;
            }
        }

        public string WorkspacePath
        {
            get
            {
                if (m_ipGeoNetwork == null)
                    throw new System.Exception("Node Geometric Network not initialized");

                IDataset ipDset = m_ipGeoNetwork as IDataset;

                IWorkspace ipWS = ipDset.Workspace;

                IDataset ipDsetWS = ipWS as IDataset;

                // Returns the connection string of the workspace's full name, not a file path.
                return ((IWorkspaceName2)(ipDsetWS.FullName)).ConnectionString;
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// The network name comparison is exact and case-sensitive. Workspaces are compared with
        /// AreConnectionStringsSame, passing true as its third argument.
        /// </summary>
        public bool Equals(string strGeoNetworkName, string strWorkspacePath)
        {
            if (m_ipGeoNetwork == null)
                throw new System.Exception("Node GeometricNetwork not initialized");

            if ((m_ipGeoNetwork as IDataset).Name == strGeoNetworkName)
            {
                IDataset ipDset = m_ipGeoNetwork as IDataset;
                if (ipDset != null && ipDset.Workspace != null)
                {
                    IWorkspace ipWs = ipDset.Workspace;
                    IDataset ipWsDset = ipWs as IDataset;
                    if (Utilities.AreConnectionStringsSame((ipWsDset.FullName as IWorkspaceName2).ConnectionString, strWorkspacePath, true))
                        return true;
                }
            }
            return false;
        }
        #endregion Public Methods
    }
}
