/*
 * Wraps the XML element for a feature class with topology resource and reads or rewrites its
 * fields through fixed paths under Value/FeatureClassResource. The base constructor stores the
 * node and a clone of it; this constructor then rejects the node if IsValidNode finds a required
 * child missing. UpdateNode points the resource at a new dataset by editing the live node in
 * place: it swaps in the workspace-name element, writes the dataset name and connection string,
 * and rebuilds Key. The read-only properties return the text of those same elements.
 */
using System;
using System.Xml;
using ESRI.Reviewer.Public.Engine;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Engine
{
    internal class RevFCWithTopoResourceNode : RevResourceNode
    {
        //INTERNAL
        //CTOR
        internal RevFCWithTopoResourceNode(XmlNode node)
            : base(node, reviewerResourceType.esriRevFCWithTopoResource)
        {
            // Runs after the base constructor, so the caller's node is already stored and cloned
            // when the exception is thrown.
            if (IsValidNode(node) == false)
            {
                throw new Exception("XmlNode is not a valid RevFCWithTopoResourceNode");
            }
        }

        internal override void UpdateNode(object ipNewResource, XmlNode newWorkspaceNameNode)
        {
            #region error checking
            if (ipNewResource == null)
            {
                throw new NullReferenceException(String.Format(ReviewerEngineDotNet.NullParameterError, "ipNewResource"));
            }
            if (newWorkspaceNameNode == null)
            {
                throw new NullReferenceException(String.Format(ReviewerEngineDotNet.NullParameterError, "newWorkspaceNameNode"));
            }
            // Only IFeatureClassName objects are accepted; the object is then read through
            // IDatasetName for its name and workspace.
            if (!(ipNewResource is IFeatureClassName))
            {
                throw new Exception(String.Format(ReviewerEngineDotNet.FeatureClassNameRequired, "ipNewResource"));
            }
            #endregion

            IDatasetName ipNewDatasetName = ipNewResource as IDatasetName;

            // Update resource name, location and datatype
            XmlNode node = m_Node.SelectSingleNode("Value/FeatureClassResource");
            XmlNode datasetResource = node.SelectSingleNode("DatasetResource");
            XmlNode workspaceName = datasetResource.SelectSingleNode("ResourceWorkspaceName");
            if (workspaceName == null)
            {
                throw new Exception(String.Format(ReviewerEngineDotNet.ResourceWorkspaceNameError, ipNewDatasetName.Name));
            }
            // A clone is inserted so the caller's node stays where it is; ReplaceChild requires it
            // to come from the same XmlDocument as m_Node.
            datasetResource.ReplaceChild(newWorkspaceNameNode.Clone(), workspaceName);

            datasetResource.SelectSingleNode("ResourceDatasetName").InnerText = ipNewDatasetName.Name;
            node.SelectSingleNode("RevDatasetName").InnerText = ipNewDatasetName.Name;
            // The workspace name is read through IWorkspaceName2 to get its ConnectionString,
            // which becomes the stored location.
            node.SelectSingleNode("RevDatasetLocation").InnerText = (ipNewDatasetName.WorkspaceName as IWorkspaceName2).ConnectionString;
            // Key is the dataset name, a space, the connection string, then ", Type: " and
            // ResourceType's integer value, matching the fallback format built by the getter.
            m_Node.SelectSingleNode("Key").InnerText = ipNewDatasetName.Name + " " + (ipNewDatasetName.WorkspaceName as IWorkspaceName2).ConnectionString + ", Type: " + ((Int32)(this.ResourceType)).ToString();
        }

        internal override string Key
        {
            get
            {
                XmlNode node = m_Node.SelectSingleNode("Key");
                String key = "";
                if (node != null) // may be null, previous to 9.3
                {
                    key = node.InnerText;
                }
                else
                {
                    // Builds the key from the stored name and location in the same format
                    // UpdateNode writes, for example "Roads" and location L give "Roads L, Type: "
                    // plus the type's integer.
                    key = m_Node.SelectSingleNode("Value/FeatureClassResource/RevDatasetName").InnerText + " " +
                          m_Node.SelectSingleNode("Value/FeatureClassResource/RevDatasetLocation").InnerText + ", Type: " +
                          ((Int32)(this.ResourceType)).ToString();
                }
                return key;
            }
        }
        internal override string ResourceName
        {
            get
            {
                return m_Node.SelectSingleNode("Value/FeatureClassResource/RevDatasetName").InnerText;
            }
        }
        internal override string UnqualifiedResourceName
        {
            get
            {
                String resourceName = m_Node.SelectSingleNode("Value/FeatureClassResource/RevDatasetName").InnerText;
                // Strips qualifiers at the last dot, for example "owner.db.Roads" gives "Roads"; a
                // name without a dot is returned unchanged.
                int i = resourceName.LastIndexOf(".");
                if (-1 < i)
                {
                    return resourceName.Substring(i + 1);
                }
                return resourceName;
            }
        }
        internal override string ResourceLocation
        {
            get
            {
                return m_Node.SelectSingleNode("Value/FeatureClassResource/RevDatasetLocation").InnerText;
            }
        }
        internal override esriDatasetType ResourceDatasetType
        {
            get
            {
                String sDatasetType = m_Node.SelectSingleNode("Value/FeatureClassResource/DatasetResource/ResourceDatasetType").InnerText;
                esriDatasetType esriDataType = esriDatasetType.esriDTAny;
                // Only the parse is guarded: text that isn't an integer yields esriDTAny, while a
                // missing element throws on the line above.
                try
                {
                    esriDataType = (esriDatasetType)int.Parse(sDatasetType);
                }
                catch { }
                return esriDataType;
            }
        }
        protected override bool IsValidNode(XmlNode node)
        {
            // Each of these paths must be present; ElementTypeFilter and Key are required even
            // though the read accessors use only the FeatureClassResource elements.
            if (node != null &&
                 node.SelectSingleNode("Value/FeatureClassResource") != null &&
                 node.SelectSingleNode("Value/FeatureClassResource/DatasetResource") != null &&
                 node.SelectSingleNode("Value/FeatureClassResource/RevDatasetName") != null &&
                 node.SelectSingleNode("Value/FeatureClassResource/RevDatasetLocation") != null &&
                 node.SelectSingleNode("Value/ElementTypeFilter") != null &&
                 node.SelectSingleNode("Key") != null)
            {
                return true;
            }
            return false;
        }
    }
}
