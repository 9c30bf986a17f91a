/*
 * Wraps the XML of a feature-class-with-topology resource entry, a node holding a Key and a
 * Value/FeatureClassResource subtree, and reads and rewrites its fields by relative XPath. The
 * constructor rejects nodes lacking any required element. UpdateNode repoints the entry at a new
 * feature class and workspace, and the getters read the name, location and dataset type back from
 * the same subtree.
 */
using System;
using System.Xml;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
    class RevFCWithTopoResourceNode : RevResourceNode
    {
        /// <summary>
        /// The base class clones the node before this structural check runs; a failing check
        /// throws.
        /// </summary>
        internal RevFCWithTopoResourceNode(XmlNode node)
            : base(node, reviewerResourceType.FCWithTopoResource)
        {
            if (IsValidNode(node) == false)
                throw new Exception("XmlNode is not a valid RevFCWithTopoResourceNode");
        }

        internal override void UpdateNode(object ipNewResource, XmlNode newWorkspaceNameNode)
        {
            if (ipNewResource == null)
                throw new NullReferenceException(string.Format(ReviewerEngineDotNet.NullParameterError, "ipNewResource"));
            if (newWorkspaceNameNode == null)
                throw new NullReferenceException(string.Format(ReviewerEngineDotNet.NullParameterError, "newWorkspaceNameNode"));
            // Only feature class names are accepted; the object is then used through IDatasetName.
            if (!(ipNewResource is IFeatureClassName))
                throw new Exception(string.Format(ReviewerEngineDotNet.FeatureClassNameRequired, "ipNewResource"));

            IDatasetName ipDSName = ipNewResource as IDatasetName;

            XmlNode FCNode = m_Node.SelectSingleNode("Value/FeatureClassResource");

            XmlNode DSNode = FCNode.SelectSingleNode("DatasetResource");


            XmlNode WSNode = DSNode.SelectSingleNode("ResourceWorkspaceName");
            if (WSNode == null)
                throw new Exception(string.Format(ReviewerEngineDotNet.ResourceWorkspaceNameError, ipDSName.Name));

            // A clone is inserted so the caller's workspace node is not moved out of its own tree.
            DSNode.ReplaceChild(newWorkspaceNameNode.Clone(), WSNode);

            XmlNode tempNode = DSNode.SelectSingleNode("ResourceDatasetName");
            tempNode.InnerText = ipDSName.Name;

            tempNode = FCNode.SelectSingleNode("RevDatasetName");
            tempNode.InnerText = ipDSName.Name;

            XmlNode DLNode = FCNode.SelectSingleNode("RevDatasetLocation");
            // The workspace name must implement IWorkspaceName2 to supply the connection string.
            DLNode.InnerText = (ipDSName.WorkspaceName as IWorkspaceName2).ConnectionString;


            XmlNode keyNode = m_Node.SelectSingleNode("Key");
            // Key is rebuilt as name, space, connection string, then ", Type: " and the numeric
            // resource type, for example Roads <connection string>, Type: <n>.
            keyNode.InnerText = ipDSName.Name + " "
                + (ipDSName.WorkspaceName as IWorkspaceName2).ConnectionString + ", Type: " + (int)ResourceType;

        }

        internal override string Key
        {
            get
            {
                XmlNode keyNode = m_Node.SelectSingleNode("Key");
                string keyValue = "";
                // An entry without a Key element gets the same format built from the stored name
                // and location.
                if (keyNode != null)
                    keyValue = keyNode.InnerText;
                else
                    keyValue = m_Node.SelectSingleNode("Value/FeatureClassResource/RevDatasetName").InnerText
                    + " " + m_Node.SelectSingleNode("Value/FeatureClassResource/RevDatasetLocation").InnerText
                    + ", Type: " + (int)ResourceType;

                return keyValue;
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
                string s = m_Node.SelectSingleNode("Value/FeatureClassResource/RevDatasetName").InnerText;
                // Keeps the part after the last dot: owner.Roads gives Roads, and Roads is
                // returned unchanged.
                int i = s.LastIndexOf(".");
                if (-1 < i)
                    return s.Substring(i + 1);
                return s;
            }
        }

        internal override string ResourceLocation
        {
            get
            {
                return m_Node.SelectSingleNode("Value/FeatureClassResource/RevDatasetLocation").InnerText;
            }
        }

        internal override ESRI.ArcGIS.Geodatabase.esriDatasetType ResourceDatasetType
        {
            get
            {
                string dbType = m_Node.SelectSingleNode("Value/FeatureClassResource/DatasetResource/ResourceDatasetType").InnerText;
                esriDatasetType r = esriDatasetType.esriDTAny;
                try
                {
                    // Non-numeric text falls back to esriDTAny because the parse failure is
                    // swallowed.
                    int i = int.Parse(dbType);
                    r = (esriDatasetType)i;
                }
                catch
                {

                }
                return r;
            }
        }
        protected override bool IsValidNode(XmlNode node)
        {
            if (node == null) return false;
            // All six paths, including ElementTypeFilter, must exist for the node to be accepted.
            if (node.SelectSingleNode("Value/FeatureClassResource") != null
                && node.SelectSingleNode("Value/FeatureClassResource/DatasetResource") != null
                && node.SelectSingleNode("Value/FeatureClassResource/RevDatasetName") != null
                && node.SelectSingleNode("Value/FeatureClassResource/RevDatasetLocation") != null
                && node.SelectSingleNode("Value/ElementTypeFilter") != null
                && node.SelectSingleNode("Key") != null
            )
                return true;
            else
                return false;

        }
    }
}
