using System;
using System.Linq;
using ESRI.ArcGIS.Geodatabase;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Utils;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// The Infragistics Reviewer Topology Node that is displayed to the user
    /// </summary>
    public class ReviewerInfragisticsTopologyNode : UltraTreeNode
    {
        /// <summary>
        /// Null until given through the constructor or the Topology property.
        /// </summary>
        private ITopology m_ipTopology = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <remarks>may be to create an instance and set the topology property later</remarks>
        public ReviewerInfragisticsTopologyNode()
        {       
        }

        /// <summary>
        /// Construct from an ITopology instance
        /// </summary>
        /// <param name="ipTopology">Input Topology</param>
        public ReviewerInfragisticsTopologyNode(ITopology ipTopology)
            : this()
        {
            // Only this constructor rejects null. The Topology property accepts null, and then
            // Name and FullName return empty strings.
            if (ipTopology == null)
            {
                throw new System.ArgumentNullException("Input ITopology is null");
            }
            m_ipTopology = ipTopology;
            
        }

        /// <summary>
        /// The associated ITopology property
        /// </summary>
        /// <remarks>WARNING: This property will not set any properties or refresh the tree node text</remarks>
        public ITopology Topology
        {
            get
            {
                return m_ipTopology;
            }
            set
            {
                m_ipTopology = value;
            }
            
        }


        /// <summary>
        /// The topology's name
        /// </summary>
        public String Name
        {
            get
            {
                if (m_ipTopology != null)
                {
                    // Assumes every topology also implements IDataset.
                    IDataset ipDS = (m_ipTopology as IDataset);
                    return ipDS.Name;
                }
                else return "";
            }
        }

        /// <summary>
        /// The topology's full name
        /// </summary>
        public String FullName
        {
            get
            {
                if (m_ipTopology != null)
                {
                    IDataset ipDS = (m_ipTopology as IDataset);
                    IName ipName = ipDS.FullName;

                    return ipName.NameString;
                }
                else return "";
                

            }
        
        }

        /// <summary>
        /// Does this tree node's topology contain the input topology
        /// </summary>
        /// <param name="ipTopologyToMatch">Input topology to examine</param>
        public bool Contains(ITopology ipTopologyToMatch)
        {
            // A missing topology on either side gives false rather than an exception.
            if ((ipTopologyToMatch == null) || (m_ipTopology == null))
                return false;

            string wsconnectionString = "";
            string wsToMatchconnectionString = "";
            IDataset ipDS = (m_ipTopology as IDataset);
            IDataset ipDSToMatch = (ipTopologyToMatch as IDataset);

            // Get the connection property
            wsconnectionString = GetWorkspaceConnectionString(ipDS);
            // A match needs both the same workspace connection and the same TopologyID. The ID is
            // only compared once the workspaces agree.
            wsToMatchconnectionString = GetWorkspaceConnectionString(ipDSToMatch);

            // The third argument is passed through unchanged to
            // Utilities.AreConnectionStringsSame.
            if (Utilities.AreConnectionStringsSame(wsconnectionString, wsToMatchconnectionString, true))
            {
                if (m_ipTopology.TopologyID == ipTopologyToMatch.TopologyID)
                    return true;
            }
           
            return false;
        }


        /// <summary>
        /// Refreshes the tree node text
        /// </summary>
        public void RefreshNode()
        {
            // An unset topology shows the TopologyNodeUnknownNode resource text instead of a name.
            IDataset ipDS = (m_ipTopology as IDataset);
            
            if (ipDS != null)
                Text = ipDS.Name;
            else
                Text = ReviewerDesktopDotNet.TopologyNodeUnknownNode;
        }

        #region privates
                
        //Help method to get connection string off RX_Workspace
        private string GetWorkspaceConnectionString(IDataset ipDataset)
        {
            // Contains screens out null topologies first, but a topology that is not an IDataset
            // still arrives here as null and throws.
            if (ipDataset == null)
                throw new ArgumentNullException("IDataset is null");
            
            String connectionString = "";
            IWorkspace ipWS = ipDataset.Workspace;
            // No workspace, or a workspace name that is not IWorkspaceName2, yields an empty
            // string.
            if (ipWS != null)
            {
                IDataset ipWSDS = ipWS as IDataset;
                IName ipName = ipWSDS.FullName;
                IWorkspaceName2 ipWSName = ipName as IWorkspaceName2;
                if (ipWSName != null)
                {
                    connectionString = ipWSName.ConnectionString;
                }
            }
            return connectionString;
        }
        #endregion
    }
}
