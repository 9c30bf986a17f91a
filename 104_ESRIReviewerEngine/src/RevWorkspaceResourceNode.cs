using System;
using System.Xml;
using System.Windows.Forms;

using ESRI.ArcGIS.esriSystem;

using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;


namespace ESRI.Reviewer.Engine
{
  internal class RevWorkspaceResourceNode : RevResourceNode
  {
    #region Private Member Variables
    /// <summary>
    /// This holds the connection string set by UpdateNode. It is empty until then, and
    /// GetConnection recovers it from the key instead.
    /// </summary>
    private string m_strConnection = "";
    #endregion Private Member Variables

    #region Constructors
    internal RevWorkspaceResourceNode(XmlNode node) : base(node, reviewerResourceType.EReviewerWorkspaceResource)
    {
      if (IsValidNode(node) == false)
        throw new Exception("XmlNode is not a valid RevWorkspaceResourceNode");
    }
    #endregion Constructors
    #region Private Member Functions
    #endregion Private Member Functions

    #region Protected Member Functions
    #endregion Protected Member Functions

    #region Internal Member Functions

    //
    // Update node based on the specifications of the new resource
    //
    internal override void UpdateNode(object ipNewResource, XmlNode newWorkspaceNameNode) 
		{
			if (ipNewResource == null)
				throw new NullReferenceException(string.Format(ReviewerEngineDotNet.NullParameterError, "ipNewResource"));

			if (newWorkspaceNameNode == null)
				throw new NullReferenceException(string.Format(ReviewerEngineDotNet.NullParameterError, "newWorkspaceNameNode"));
            
            // A workspace resource is given as an open dataset, not a name. Its FullName is
            // expected to be a workspace name.
            if (!(ipNewResource is ESRI.ArcGIS.Geodatabase.IDataset))
				throw new Exception(string.Format(ReviewerEngineDotNet.DatasetRequired, "ipNewResource"));
            
            ESRI.ArcGIS.Geodatabase.IDataset ipDS = ipNewResource as ESRI.ArcGIS.Geodatabase.IDataset;
		
			// Update the dataset resource

			// Make sure the DatasetResource has a workspace name

			XmlNode dsResourceNode = m_Node.SelectSingleNode("Value/DatasetResource");

			XmlNode wsNameNode = dsResourceNode.SelectSingleNode("ResourceWorkspaceName");

			if (wsNameNode == null)
				throw new Exception(string.Format(ReviewerEngineDotNet.ResourceWorkspaceNameError, ipDS.Name));

			// As in the dataset node, the caller's workspace name node is cloned into place. The
			// original stays with the caller.
			dsResourceNode.ReplaceChild(newWorkspaceNameNode.Clone(), wsNameNode);

			// Update the DatasetResource
			dsResourceNode.SelectSingleNode("ResourceDatasetName").InnerText = ipDS.Name;

			// Update the dataset node
			XmlNode valueNode = m_Node.SelectSingleNode("Value/RevDatasetName");

			valueNode.InnerText = ipDS.Name;

			// The connection is kept only in memory; no location node is written. After a reload,
			// it is reparsed from the key.
			m_strConnection = (ipDS.FullName as ESRI.ArcGIS.Geodatabase.IWorkspaceName2).ConnectionString;

			// Update the key
			XmlNode keyNode = m_Node.SelectSingleNode("Key");
			// GetConnection depends on this layout. The connection is everything between the name
			// and its following space, and the last comma.
			keyNode.InnerText = ipDS.Name + " " + m_strConnection + ", Type: " + ((int)(this.ResourceType)).ToString();
        }
    #endregion Internal Member Functions

    #region IRevResourceNode Implementation
    #region IRevResourceNode getters
    //
    // Unique identifier for the resource in the colleciton of resources
    //
    internal override string Key
    {
      get
      {
        XmlNode keyNode = m_Node.SelectSingleNode("Key");
        string key = "";
        if (keyNode != null)
        {
          key = keyNode.InnerText;
        }
        else
        {
          // The fallback uses GetConnection, which itself reads Key. When Key is absent, that
          // yields an empty connection.
          key = m_Node.SelectSingleNode("Value/RevDatasetName").InnerText + " " + GetConnection() + ", Type: " + ((int)(this.ResourceType)).ToString();
        }
        return key;
      }
    }

    //
    // name of the resource (including the user)
    //
    internal override string ResourceName
    {
      get
      {
        XmlNode sNode = m_Node.SelectSingleNode("Value/RevDatasetName");
        return sNode.InnerText;
      }
    }

    //
    // Unqualified name of the resource
    //
    internal override string UnqualifiedResourceName
    {
      get
      {
        // A workspace name is never qualified, so no dot splitting is done.
        return this.ResourceName;
      }
    }

    //
    // Location of the resource i.e. connection string
    //
    internal override string ResourceLocation
    {
        get
        {
            return this.GetConnection();
        }
    }

    //
    // The type of the dataset that's used as a resource
    //
    internal override ESRI.ArcGIS.Geodatabase.esriDatasetType ResourceDatasetType
    {
      get 
      {
        // A workspace is always reported as a container dataset type.
        return ESRI.ArcGIS.Geodatabase.esriDatasetType.esriDTContainer;
      }
    }

    //
    // Check the validity of the node in terms of resource type
    //
    protected override bool IsValidNode(XmlNode node)
    {
      if (node == null)
        return(false);

      // No location node is required, because the location lives inside the key.
      if ( (node.SelectSingleNode("Value/DatasetResource") != null) && 
           (node.SelectSingleNode("Value/RevDatasetName") != null) && 
           (node.SelectSingleNode("Value/DatasetResource/ResourceDatasetName") != null) && 
           (node.SelectSingleNode("Key") != null))
      {
        return true;
      }

      return false;
    }

    private string GetConnection()
    {
        // A connection set by UpdateNode takes priority over parsing the stored key.
        if (!string.IsNullOrEmpty(m_strConnection))
        {
            return m_strConnection;
        }

        XmlNode keyNode = m_Node.SelectSingleNode("Key");
        string connection = "";
        if (keyNode != null)
        {
            string key = keyNode.InnerText.Trim();
            // The connection is taken from between the space after the stored name (or the first
            // space, if the key does not start with it) and the last comma. For
            // example, "Ws LOC, Type: 3" gives "LOC".
            string name = m_Node.SelectSingleNode("Value/RevDatasetName").InnerText;
            int iBegin = key.StartsWith(name + " ", StringComparison.Ordinal) ? name.Length : key.IndexOf(" ");
            int iEnd = key.LastIndexOf(",");

            // If the first space comes after the last comma, there is no name prefix, so the text
            // starts at index 0.
            if (iBegin > iEnd)
            {
                iBegin = -1;
            }
                
            connection = key.Substring(iBegin + 1, iEnd - (iBegin + 1)).Trim();
        }
        return connection;
    }
    #endregion IRevResourceNode getters

    #region IRevResourceNode delegates
    #endregion IRevResourceNode delegates
    #endregion IRevResourceNode Implementation
  }
}
