/*
 * Wraps an XML resource node that describes a relationship class, reading its name from
 * Value/RelationshipClassName, its connection-string location from Value/LocationName and its key
 * from Key. The constructor fixes the resource type and checks the layout with IsValidNode, so the
 * getters can select these nodes without null checks. UpdateNode points the node at a new
 * relationship class. It writes the new name and location, opens the workspace and then the class
 * by name. It then serializes the class's full name into Value/RelationshipClass and rewrites the
 * key.
 */
using System;
using System.Xml;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

using ESRI.ArcGIS.Geometry;

using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Engine
{
  internal class RevRelationshipClassResourceNode : RevResourceNode
  {
    #region Private Member Variables
    #endregion Private Member Variables

    #region Constructors
    /// <summary>
    /// The resource type is fixed to relationship class here, unlike the dataset node, which takes
    /// it from the caller.
    /// </summary>
    internal RevRelationshipClassResourceNode(XmlNode node) : base(node, reviewerResourceType.EReviewerRelationshipClassResource) 
    {
      if (IsValidNode(node) == false)
        throw new Exception( "XmlNode is not a valid RevRelationshipClassResourceNode" );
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

      // Only the type of the new resource is checked; newWorkspaceNameNode is not read by this
      // override.
      if (!(ipNewResource is IRelationshipClassName))
        throw new Exception(string.Format(ReviewerEngineDotNet.RelationshipClassNameRequired, "ipNewResource"));

      IDatasetName ipDSName = ipNewResource as IDatasetName;

      // Update XML node
      XmlNode valueNode = m_Node.SelectSingleNode("Value/RelationshipClassName");

      // Name and location are written before the workspace is opened. An exception further down
      // therefore leaves them changed while RelationshipClass and Key keep their old contents.
      valueNode.InnerText = ipDSName.Name;

      XmlNode locNode = m_Node.SelectSingleNode("Value/LocationName");

      locNode.InnerText = (ipDSName.WorkspaceName as IWorkspaceName2).ConnectionString;

      XmlNode ndNode = m_Node.SelectSingleNode("Value/RelationshipClass");

      IName ipName = (ipDSName.WorkspaceName as IName);

      // A result that is null or not a feature workspace takes the else branch and throws
      // ErrorOpeningWorkspace with the workspace path.
      object ipObject = ipName.Open();
      if ((null != ipObject) && (ipObject is IFeatureWorkspace))
      {
        IFeatureWorkspace ipFWS = ipObject as IFeatureWorkspace;
        IRelationshipClass ipRC = null;

        try
        {
          ipRC = ipFWS.OpenRelationshipClass(ipDSName.Name);
        }
        catch (Exception)
        {
          // The original exception is dropped; the new message carries only the class name and the
          // workspace path.
          throw new Exception(string.Format(ReviewerEngineDotNet.MissingRelationshipClass, ipDSName.Name, ipDSName.WorkspaceName.PathName));
        }

        // The full name of the opened class is serialized, not the caller's name object, so the
        // stored XML comes from the class as found in the workspace.
        IRelationshipClassName ipRCName = (ipRC as IDataset).FullName as IRelationshipClassName;

        IXMLPersistedObject ipXMLObj = new XMLPersistedObject();

        ipXMLObj.Object = ipRCName;

        try
        {
          IXMLSerializer ipXMLser = new XMLSerializer();

          // SaveToString yields a whole XML document. Parsing it and copying the root's inner XML
          // replaces the children of the existing RelationshipClass element while keeping that
          // element itself.
          string strply = ipXMLser.SaveToString((ipXMLObj as IXMLSerialize), null, null);

          XmlDocument newXmlDoc = new XmlDocument();

          newXmlDoc.LoadXml(strply);

          ndNode.InnerXml = newXmlDoc.DocumentElement.InnerXml;
        }
        catch (Exception e)
        {
          // Any failure while serializing, parsing or assigning is rethrown with the class name
          // and the inner message appended.
          throw new Exception(string.Format(ReviewerEngineDotNet.ErrorSerializingRelationshipClass, (ipRC as IDataset).Name) + " " + e.Message);
        }

        // Update the key
        XmlNode keyNode = m_Node.SelectSingleNode("Key");
        // Uses the caller's name and connection string in the Key fallback layout, so name
        // "owner.RoadsRel", connection "C" and type n give "owner.RoadsRel C, Type: n".
        keyNode.InnerText = ipDSName.Name + " " + (ipDSName.WorkspaceName as IWorkspaceName2).ConnectionString + ", Type: " + ((int)(this.ResourceType)).ToString();
      }
      else
      {
        throw new Exception(string.Format(ReviewerEngineDotNet.ErrorOpeningWorkspace, ipDSName.WorkspaceName.PathName));
      }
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
          key = m_Node.SelectSingleNode("Value/RelationshipClassName").InnerText + " " + m_Node.SelectSingleNode("Value/LocationName").InnerText + ", Type: " + ((int)(this.ResourceType)).ToString();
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
        XmlNode sNode = m_Node.SelectSingleNode("Value/RelationshipClassName");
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
        XmlNode sNode = m_Node.SelectSingleNode("Value/RelationshipClassName");
        string strUnqualifer = sNode.InnerText;

        // Keeps the text after the last dot: "owner.RoadsRel" gives "RoadsRel", and a name with no
        // dot is returned whole.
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
        XmlNode locNode = m_Node.SelectSingleNode("Value/LocationName");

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
        // Returned as a constant, since this node's XML stores no dataset type.
        return esriDatasetType.esriDTRelationshipClass;
      }
    }

    //
    // Check the validity of the node in terms of resource type
    //
    protected override bool IsValidNode(XmlNode node)
    {
      if (node == null)
        return (false);

      // Requires the name, the serialized class, the location and the key. Unlike the dataset
      // node, no DatasetResource or workspace-name element is needed.
      if ( (node.SelectSingleNode("Value/RelationshipClassName") != null) && 
           (node.SelectSingleNode("Value/RelationshipClass") != null) && 
           (node.SelectSingleNode("Value/LocationName") != null) &&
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
