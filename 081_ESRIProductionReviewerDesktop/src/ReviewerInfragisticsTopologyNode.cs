/*
 * Tree node that wraps a geodatabase topology. Name, FullName and RefreshNode read the topology
 * through its IDataset interface, falling back to empty text or a placeholder when none is set.
 * Contains decides whether another topology is the same one. It compares the connection strings of
 * both workspaces, obtained from GetWorkspaceConnectionString, and then the topology IDs, and both
 * must match.
 */
using System;
using ESRI.ArcGIS.Geodatabase;
using Infragistics.Win.UltraWinTree;
using ESRI.Production.Reviewer.Utils;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Reviewer.Desktop
{
    public class ReviewerInfragisticsTopologyNode : UltraTreeNode
    {
        /// <summary>
        /// May be null when the node is built with the parameterless constructor or cleared through
        /// Topology, so the members below check for it.
        /// </summary>
        private ITopology m_ipTopology;

        public ReviewerInfragisticsTopologyNode()
            : base()
        { }

        /// <summary>
        /// ReviewerInfragisticsTopologyNode
        /// </summary>
        /// <param name="ipTopology"></param>
        public ReviewerInfragisticsTopologyNode(ITopology ipTopology)
            : base()
        {
            // This constructor rejects null, whereas the Topology setter accepts it.
            if (ipTopology == null)
            {
                throw new ArgumentNullException("Input ITopology is null");
            }

            this.m_ipTopology = ipTopology;
        }

        /// <summary>
        /// Topology
        /// </summary>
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
        /// Name
        /// </summary>
        public string Name
        {
            get
            {
                if (this.m_ipTopology != null)
                {
                    // Expects the topology to also implement IDataset; only a null topology falls
                    // back to the empty string.
                    IDataset ipTopoDs = this.m_ipTopology as IDataset;
                    return ipTopoDs.Name;
                }

                return "";
            }

        }

        /// <summary>
        /// FullName
        /// </summary>
        public string FullName
        {
            get
            {
                if (this.m_ipTopology != null)
                {
                    IDataset ipTopoDs = this.m_ipTopology as IDataset;
                    // Returns the NameString of the dataset's IName rather than the short dataset
                    // name that Name returns.
                    IName ipTopoName = ipTopoDs.FullName;
                    return ipTopoName.NameString;
                }

                return "";
            }

        }

        /// <summary>
        /// Contains
        /// </summary>
        /// <param name="ipTopologyToMatch"></param>
        /// <returns></returns>
        public bool Contains(ITopology ipTopologyToMatch)
        {
            // A missing topology on either side counts as no match, so a node without a topology
            // never contains anything.
            if (ipTopologyToMatch == null || this.m_ipTopology == null)
            {
                return false;
            }

            string strConnectionTopologyNode = "";
            string strConnectionTopologyToMatch = "";

            IDataset insTopoDs = this.m_ipTopology as IDataset;
            IDataset matchTopoDs = ipTopologyToMatch as IDataset;

            strConnectionTopologyNode = GetWorkspaceConnectionString(insTopoDs);
            strConnectionTopologyToMatch = GetWorkspaceConnectionString(matchTopoDs);

            //Compare Connection Strings and TopologyIDs
            if (Utilities.AreConnectionStringsSame(strConnectionTopologyNode, strConnectionTopologyToMatch, true) && m_ipTopology.TopologyID == ipTopologyToMatch.TopologyID)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// RefreshNode
        /// </summary>
        public void RefreshNode()
        {
            IDataset ipTopoDs = this.m_ipTopology as IDataset;
            if (ipTopoDs != null)
            {
                this.Text = ipTopoDs.Name;
            }
            else
            {
                // A null topology, or one that is not an IDataset, shows the placeholder text from
                // the resources.
                this.Text = ReviewerDesktopDotNet.TopologyNodeUnknownNode;
            }
        }

        private string GetWorkspaceConnectionString(IDataset ipDataset)
        {
            // Contains passes the result of an IDataset cast, so a topology that is not an
            // IDataset makes Contains throw here instead of returning false.
            if (ipDataset == null)
            {
                throw new ArgumentNullException("IDataset is null");
            }

            string strConnection = "";

            // The connection string is read from the workspace's own full name. It stays empty
            // when the workspace is null or its name is not an IWorkspaceName2, and that empty
            // string is then passed on to the comparison.
            IWorkspace ipTopoWorkspace = ipDataset.Workspace;
            if (ipTopoWorkspace != null)
            {
                IDataset workspaceDs = ipTopoWorkspace as IDataset;
                IName wsName = workspaceDs.FullName;
                IWorkspaceName2 ipTopoWsName = wsName as IWorkspaceName2;
                if ( ipTopoWsName != null)
                {
                    strConnection = ipTopoWsName.ConnectionString;
                }
            }

            return strConnection;
        }
    }
}
