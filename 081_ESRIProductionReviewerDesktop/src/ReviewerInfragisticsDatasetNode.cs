namespace ESRI.Production.Reviewer.Desktop
{
	using System;
	using Infragistics.Win.UltraWinTree;
	using ESRI.ArcGIS.Geodatabase;
	using System.Runtime.InteropServices;
	using ESRI.Production.Reviewer.Utils;

	/// <summary>
	/// Summary description for ReviewerInfragisticsDatasetNode.
	/// </summary>
	[ComVisible(false)]
	public class ReviewerInfragisticsDatasetNode : UltraTreeNode
	{
		/// <summary>
		/// The dataset must be set before RefreshNode, Equals, WorkspaceName or WorkspaceLocation
		/// are used; RefreshNode reads it without a null check, so an unset dataset surfaces as the
		/// wrapped refresh exception.
		/// </summary>
		private ESRI.ArcGIS.Geodatabase.IDataset				m_ipDataset;

		public ReviewerInfragisticsDatasetNode()
		{
		}

		protected override void OnDispose()
		{
			// Children are disposed before this node's images and appearances, so no child
			// outlives the resources of its parent.
			for(int i = 0; i < this.Nodes.Count; i++)
				this.Nodes[i].Dispose();

			this.LeftImages.Dispose();
			this.RightImages.Dispose();

			this.Override.ActiveNodeAppearance.Dispose();
			this.Override.NodeAppearance.Dispose();

			this.Override.ExpandedNodeAppearance.Dispose();
			this.Override.HotTrackingNodeAppearance.Dispose();
			this.Override.SelectedNodeAppearance.Dispose();
			this.Override.Dispose();

			base.OnDispose();

		}

		/// <summary>
		/// This method recursively refreshes the node
		/// </summary>
		public void RefreshNode()
		{
			try
			{
				this.ExpandAll();
				// The workspace label part stays empty when the workspace is missing or does not
				// expose IDataset, and the text then falls back to the dataset name alone.
				IWorkspace ipWorkspace = m_ipDataset.Workspace;
				string sWorkspaceName = "";
				if(ipWorkspace != null)
				{
					IDataset ipWorkspaceDataset = ipWorkspace as IDataset;
					if(ipWorkspaceDataset != null)
						sWorkspaceName = ipWorkspaceDataset.Name;
				}
                // With dataset "Roads" and workspace "City", the text becomes "Roads -  City",
                // with two spaces after the dash.
                string sDatasetWorkspaceName = (sWorkspaceName.Length > 0 ? m_ipDataset.Name + " -  " + sWorkspaceName : m_ipDataset.Name);

				this.Text = sDatasetWorkspaceName;

				//refresh the datasets of this node
				if(this.Nodes.Count > 0)
				{
					for(int i = 0; i < this.Nodes.Count; i++)
					{
						// Every child is assumed to be a subtype node; any other node type gives
						// null here and the refresh fails.
						ReviewerInfragisticsSubtypeNode childNode = this.Nodes[i] as ReviewerInfragisticsSubtypeNode;
						childNode.RefreshNode();
					}
				}

				return;

			}
			catch(System.Exception e)
			{
				// Any failure, including an unset dataset, is rethrown with this message and the
				// original as the inner exception.
				throw new System.Exception("Unable to Refresh FeatureClass Node", e);
			}
		}

		/// <summary>
		/// Returns the dataset of this node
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
		/// Returns if the two datasets are same (same name and on same datastore)
		/// </summary>
		public bool Equals(string strDatasetName, string strWorkspaceLocation)
		{
			// The name comparison is case-sensitive, while the connection strings are compared
			// through the shared utility.
			if(m_ipDataset == null)
				throw new System.Exception("Node dataset not initialized");

			IDataset ipDataset = m_ipDataset as IDataset;
            if (ipDataset.Name == strDatasetName)
			{
				IWorkspace ipWorkspace = m_ipDataset.Workspace;
				// This assumes the workspace exposes IDataset and its FullName is an
				// IWorkspaceName2; otherwise the cast yields null and the call throws.
				IDataset ipWorkspaceDataset = ipWorkspace as IDataset;
				//check if connection strings are same
				if (Utilities.AreConnectionStringsSame((ipWorkspaceDataset.FullName as IWorkspaceName2).ConnectionString, strWorkspaceLocation, true))
					return true;
			}

			return false;
		}

		/// <summary>
		/// Returns the name of datastore for this dataset node
		/// </summary>
		public string WorkspaceName
		{
			get
			{
				if(m_ipDataset == null)
					throw new System.Exception("Node dataset not initialized");

				IWorkspace ipWorkspace			= m_ipDataset.Workspace;
				IDataset	ipWorkspaceDataset  = ipWorkspace as IDataset;
				return ipWorkspaceDataset.Name;
			}
		}

		/// <summary>
		/// Returns the connection info of datastore for this dataset node
		/// </summary>
		public string WorkspaceLocation
		{
			get
			{
				if(m_ipDataset == null)
					throw new System.Exception("Node dataset not initialized");

				IWorkspace ipWorkspace			= m_ipDataset.Workspace;
				IDataset	ipWorkspaceDataset  = ipWorkspace as IDataset;
				// A direct cast is used here, so a FullName that is not an IWorkspaceName2 throws
				// InvalidCastException.
				return ((IWorkspaceName2)ipWorkspaceDataset.FullName).ConnectionString;
			}
		}
	}
}
