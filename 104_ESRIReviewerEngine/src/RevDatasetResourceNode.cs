/*
 * Wraps an XML resource node that describes a dataset, reading its name, connection-string
 * location, dataset type and key from fixed paths under Value and Key. The constructor checks the
 * layout with IsValidNode, so the getters can select those nodes without null checks. UpdateNode
 * rewrites the node in place for a new dataset name: it swaps in a copy of the supplied
 * workspace-name node and overwrites the name texts and location. It then rebuilds the key as
 * name, space, connection string, ", Type: " and the numeric resource type. The getters only read
 * m_Node, so they return whatever UpdateNode last wrote.
 */
using System;
using System.Xml;
using System.Windows.Forms;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.GeoDatabaseExtensions;

using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Engine
{
  internal class RevDatasetResourceNode : RevResourceNode 
  {
    #region Private Member Variables
    #endregion Private Member Variables

    #region Constructors

    /// <summary>
    /// Rejects a node lacking any of the six paths IsValidNode checks, so later member calls can
    /// rely on those nodes being present.
    /// </summary>
    internal RevDatasetResourceNode(XmlNode node, reviewerResourceType eResourceType) : base(node, eResourceType) 
    {
      if (IsValidNode(node) == false)
        throw new Exception( "XmlNode is not a valid RevTableResourceNode" );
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

      // The new resource must be a dataset name; its Name and WorkspaceName supply every value
      // written below.
      if (!(ipNewResource is IDatasetName))
        throw new Exception(string.Format(ReviewerEngineDotNet.DatasetNameRequired, "ipNewResource"));

      IDatasetName ipDSName = ipNewResource as IDatasetName;

      // Update the dataset resource

      // Make sure the DatasetResource has a workspace name

      XmlNode dsResourceNode = m_Node.SelectSingleNode("Value/DatasetResource");

      XmlNode wsNameNode = dsResourceNode.SelectSingleNode("ResourceWorkspaceName");

      // ResourceWorkspaceName is not among the paths IsValidNode requires, so its absence is
      // caught here, before any part of the node has been changed.
      if (wsNameNode == null)
        throw new Exception(string.Format(ReviewerEngineDotNet.ResourceWorkspaceNameError, ipDSName.Name));

      // A clone is inserted, so the caller's node is not pulled out of its own parent and can be
      // passed on to other resources.
      dsResourceNode.ReplaceChild(newWorkspaceNameNode.Clone(), wsNameNode);

      // Update the DatasetResource
      dsResourceNode.SelectSingleNode("ResourceDatasetName").InnerText = ipDSName.Name;

      // Update the dataset node
      XmlNode valueNode = m_Node.SelectSingleNode("Value/RevDatasetName");

      valueNode.InnerText = ipDSName.Name;

      XmlNode locNode = m_Node.SelectSingleNode("Value/RevDatasetLocation");

      locNode.InnerText = (ipDSName.WorkspaceName as IWorkspaceName2).ConnectionString;

      // Update the key
      XmlNode keyNode = m_Node.SelectSingleNode("Key");
      // Same layout as the Key fallback: for name "owner.Roads", connection "C" and resource type
      // n, the key is "owner.Roads C, Type: n".
      keyNode.InnerText = ipDSName.Name + " " + (ipDSName.WorkspaceName as IWorkspaceName2).ConnectionString + ", Type: " + ((int)(this.ResourceType)).ToString();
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
          // Reached only if Key is missing. It builds the key from the stored name and location in
          // the same layout UpdateNode writes.
          key = m_Node.SelectSingleNode("Value/RevDatasetName").InnerText + " " + m_Node.SelectSingleNode("Value/RevDatasetLocation").InnerText + ", Type: " + ((int)(this.ResourceType)).ToString();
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
        XmlNode sNode = m_Node.SelectSingleNode("Value/RevDatasetName");
        string strUnqualifer = sNode.InnerText;

        // Keeps the text after the last dot: "owner.Roads" gives "Roads", "a.b.c" gives "c", and a
        // name with no dot is returned whole.
        int i = strUnqualifer.LastIndexOf(".");
        if (-1 < i)
        {
          return strUnqualifer.Substring((i + 1));
        }

        return strUnqualifer;
      }
    }

    //
    // Location of the resource i.e. connection string
    //
    internal override string ResourceLocation
    {
      get
      {
        XmlNode locNode = m_Node.SelectSingleNode("Value/RevDatasetLocation");

        return locNode.InnerText;
      }
    }

    //
    // The type of the dataset that's used as a resource
    //
    internal override ESRI.ArcGIS.Geodatabase.esriDatasetType ResourceDatasetType
    {
      get 
      {
        XmlNode dsTypeNode = m_Node.SelectSingleNode("Value/DatasetResource/ResourceDatasetType");

        string val = dsTypeNode.InnerText;

        esriDatasetType eDSType = esriDatasetType.esriDTAny;

        // Empty, non-numeric or out-of-range text makes int.Parse throw and leaves esriDTAny. Any
        // integer that parses is cast as is, even one the enum does not name.
        try
        {
          eDSType = ((esriDatasetType)(int.Parse(val)));
        }
        catch
        {
          // eat it
        }

        return eDSType;
      }
    }

    //
    // Check the validity of the node in terms of resource type
    //
    protected override bool IsValidNode(XmlNode node)
    {
      if (node == null)
        return(false);

      // All six paths must be present. ResourceWorkspaceName is not required here and is checked
      // by UpdateNode instead.
      if ( (node.SelectSingleNode("Value/DatasetResource") != null) && 
           (node.SelectSingleNode("Value/RevDatasetName") != null) && 
           (node.SelectSingleNode("Value/RevDatasetLocation") != null) && 
           (node.SelectSingleNode("Value/DatasetResource/ResourceDatasetType") != null) && 
           (node.SelectSingleNode("Value/DatasetResource/ResourceDatasetName") != null) && 
           (node.SelectSingleNode("Key") != null))
      {
        return true;
      }

      return false;
    }
    #endregion IRevResourceNode getters

    #region IRevResourceNode delegates
    #endregion IRevResourceNode delegates
    #endregion IRevResourceNode Implementation
  }
}
