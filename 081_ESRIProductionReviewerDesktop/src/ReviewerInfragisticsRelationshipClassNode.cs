/*
 * A tree node that carries a geodatabase relationship class and exposes its dataset name,
 * workspace and connection string for display and matching. The relationship class must be
 * assigned through the RelationshipClass property before Equals, Workspace, WorkspaceName or
 * WorkspaceLocation are read, since each throws when it is null. RefreshNode expands the node and
 * shows the class name as its text. OnDispose drops the reference and disposes images and
 * appearances before handing off to the base class.
 */
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Desktop
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ReviewerInfragisticsRelationshipClassNode : UltraTreeNode
    {
        /// <summary>
        /// Null until the setter runs, and set back to null in OnDispose.
        /// </summary>
        private IRelationshipClass m_ipRelationshipClass;

        public ReviewerInfragisticsRelationshipClassNode()
        { }

        ~ReviewerInfragisticsRelationshipClassNode()
        { }

        public IRelationshipClass RelationshipClass
        {
            get { return m_ipRelationshipClass; }
            set { m_ipRelationshipClass = value; }
        }

        public bool Equals(string strRelationshipClassName, string strWorkspaceLocation)
        {
            // Equals is true only when the dataset name matches exactly, case included, and the
            // connection strings are judged the same. For example, a matching name in a different
            // workspace still returns false.
            if (m_ipRelationshipClass == null)
            {
                throw new System.Exception("RelationshipClass Node not initialized");
            }

            // The relationship class is read through its IDataset side to get its name and
            // workspace.
            IDataset ipDS = m_ipRelationshipClass as IDataset;
            if (ipDS.Name == strRelationshipClassName)
            {
                IWorkspace workspace = ipDS.Workspace;
                IDataset ipWorkspaceDS = workspace as IDataset;
                // The workspace's full name is read as IWorkspaceName2 to obtain its connection
                // string, which is compared with the caller's location.
                if (ESRI.Production.Reviewer.Utils.Utilities.AreConnectionStringsSame((ipWorkspaceDS.FullName as IWorkspaceName2).ConnectionString, strWorkspaceLocation, true))
                    return true;
            }
            
            return false;
        }

        public IWorkspace Workspace
        {
            get
            {
                if (m_ipRelationshipClass == null)
                {
                    throw new System.Exception("RelationshipClass Node not initialized");
                }

                return (m_ipRelationshipClass as IDataset).Workspace;
            }
        }

        public string WorkspaceName
        {
            get
            {
                if (m_ipRelationshipClass == null)
                {
                    throw new System.Exception("RelationshipClass Node not initialized");
                }

                IWorkspace workspace = (m_ipRelationshipClass as IDataset).Workspace;
                IDataset ipWorkspaceDS = workspace as IDataset;

                return ipWorkspaceDS.Name;
            }
        }

        public string WorkspaceLocation
        {
            get
            {
                if (m_ipRelationshipClass == null)
                {
                    throw new System.Exception("RelationshipClass Node not initialized");
                }

                IWorkspace workspace = (m_ipRelationshipClass as IDataset).Workspace;
                IDataset ipWorkspaceDS = workspace as IDataset;

                // This uses a direct cast, so a full name that is not IWorkspaceName2 throws
                // InvalidCastException here.
                return ((IWorkspaceName2)ipWorkspaceDS.FullName).ConnectionString;
            }
        }

        protected override void OnDispose()
        {
            // An exception at any step skips the remaining disposals in this block, but it is
            // logged and the base cleanup below still runs.
            try
            {
                // Null out the member variable to release our reference
                m_ipRelationshipClass = null;

                // Clean up the images
                LeftImages.Dispose();
                RightImages.Dispose();

                // Clean up our appearances as needed
                this.Override.ActiveNodeAppearance.Dispose();
                this.Override.NodeAppearance.Dispose();
                this.Override.ExpandedNodeAppearance.Dispose();
                this.Override.HotTrackingNodeAppearance.Dispose();
                this.Override.SelectedNodeAppearance.Dispose();

                this.Override.Dispose();
            }
            catch (System.Exception ex)
            {
                Common.PLTSLogger.LogException("In ReviewerInfragisticsRelationshipClassNode OnDispose", ex);
            }

            // Clean up our base class
            try
            {
                // Kept in its own try so that base disposal happens even when the node's own
                // cleanup failed.
                base.OnDispose();
            }
            catch (System.Exception ex)
            {
                Common.PLTSLogger.LogException("In ReviewerInfragisticsRelationshipClassNode - base.OnDispose", ex);
            }
        }

        /// <summary>
        /// Refresh the node
        /// </summary>
        public void RefreshNode()
        {
            try
            {
                // Any exception here, including one from a relationship class that was never
                // assigned, is logged and swallowed, so the node text stays unchanged.
                this.ExpandAll();

                // Get the relationship class pointer
                IDataset ipDS = m_ipRelationshipClass as IDataset;
                string strClassName = ipDS.Name;
                Text = strClassName;
            }
            catch (System.Exception ex)
            {
                Common.PLTSLogger.LogException(ex);
            }
        }
    }
}
