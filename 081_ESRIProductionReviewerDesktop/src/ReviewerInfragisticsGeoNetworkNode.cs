/*
 * A tree node that holds a geometric network and derives its label, workspace name and connection
 * string from it. The GeoNetwork setter must run before RefreshNode, WorkspaceName, WorkspacePath
 * or Equals; the three accessors that check for a null network throw if it is missing. RefreshNode
 * labels the node from the network and workspace names. Equals matches a network by name and then
 * by workspace connection string. OnDispose releases the node's image and appearance objects
 * before base disposal.
 */
using Infragistics.Win.UltraWinTree;
using Infragistics.Win; 
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Reviewer.Utils;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Summary description for ReviewerGeoNetworkNode.
    /// </summary>
    [ComVisible(false)]
    public class ReviewerInfragisticsGeoNetworkNode : UltraTreeNode
    {
        /// <summary>
        /// The node's only state: null until GeoNetwork is set. Every derived label and lookup
        /// reads it.
        /// </summary>
        private IGeometricNetwork m_ipGeoNetwork = null;

        public ReviewerInfragisticsGeoNetworkNode()
        {}

        protected override void OnDispose()
        {
            // The image lists and override appearances are released first, before base.OnDispose
            // tears the node down.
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

        // Update the display name of the node based on the geometric network
        public void RefreshNode()
        {
            try
            {
                // Expands all of this node's descendants before the label is rebuilt.
                ExpandAll();

                IDataset datasetGeonetwork = m_ipGeoNetwork as IDataset;
                string sName = "";
                // Stays empty whenever any step of the dataset, workspace and workspace-dataset
                // chain yields null.
                string sWSName = "";
                if (datasetGeonetwork != null)
                {
                    IWorkspace workspace = datasetGeonetwork.Workspace;
                    if (workspace != null)
                    {
                        IDataset datasetWS = workspace as IDataset;
                        if (datasetWS != null)
                        {
                            sWSName = datasetWS.Name;
                        }
                    }
                }
                // The workspace suffix is added only when a workspace name was found. For example,
                // network "Water" in workspace "City" gives "Water -  City", and with no workspace
                // name it gives just "Water".
                if (sWSName.Length > 0)
                {
                    sName = datasetGeonetwork.Name + " -  " + sWSName;
                }
                else
                {
                    sName = datasetGeonetwork.Name;
                }
                Text = sName;
            }
            catch( System.Exception ex )
            {
                // Any failure is rethrown as a generic exception, with the original kept as the
                // inner exception.
                throw new System.Exception("Unable to Refresh Geometric Network Node", ex);
            }
        }

        public IGeometricNetwork GeoNetwork
        {
            get
            {
                return (m_ipGeoNetwork);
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
                {
                    throw new System.Exception("Node Geometric Network not initialized");
                }
                IDataset datasetGN = m_ipGeoNetwork as IDataset;
                IWorkspace workspace = datasetGN.Workspace;
                IDataset workspaceDataset = workspace as IDataset;
                return (workspaceDataset.Name);
            }
        }


        public string WorkspacePath
        {
            get
            {
                if (m_ipGeoNetwork == null)
                {
                    throw new System.Exception("Node Geometric Network not initialized");
                }
                IDataset datasetGN = m_ipGeoNetwork as IDataset;
                IWorkspace workspace = datasetGN.Workspace;
                IDataset workspaceDataset = workspace as IDataset;
                // Returns the connection string of the workspace's full name, which is the same
                // value Equals compares against its caller's path.
                return (((IWorkspaceName2)workspaceDataset.FullName).ConnectionString);
            }
        }

        
        /// <summary>
        /// Determine if the geometric network defined by the input workspace and name
        /// equals the geometric network of this node.
        /// </summary>
        /// <param name="strGeoNetworkName">Geometric network in question</param>
        /// <param name="strWorkspacePath">Workspace in question</param>
        /// <returns>True if the workspace/geometric network match, false otherwise</returns>
        public bool Equals( string strGeoNetworkName, string strWorkspacePath )
        {
            // Equals checks the name first with a case-sensitive == comparison. The connection
            // strings are compared only when the names match.
            if (m_ipGeoNetwork == null)
            {
                throw new System.Exception("Node GeometricNetwork not initialized");
            }

            // First the name
            if ((m_ipGeoNetwork as IDataset).Name == strGeoNetworkName)
            {
                IDataset datasetGN = m_ipGeoNetwork as IDataset;
                // Then the workspace
                if (datasetGN != null)
                {

                    if (datasetGN.Workspace != null)
                    {
                        IWorkspace workspace = datasetGN.Workspace;
                        IDataset workspaceDataset = workspace as IDataset;
                        // Passes true as the third argument to the shared comparison helper,
                        // together with the stored and the given connection strings.
                        if (Utilities.AreConnectionStringsSame((workspaceDataset.FullName as IWorkspaceName2).ConnectionString, strWorkspacePath, true)) 
                        {
                            return (true);
                        }
                    }
                }
            }
            // Returned when the names differ, when the dataset or workspace is null, or when the
            // connection strings do not match.
            return (false);
        }
    }
}
