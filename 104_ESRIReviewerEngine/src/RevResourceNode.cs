/*
 * Base for XML-backed Reviewer resource entries: it keeps the live element and a clone of its
 * starting state so edits can be undone with ResetNode. GetRevResourceNode reads the xsi:type
 * attribute of the element's Value child and builds the matching subclass, or returns null. The
 * virtual members throw NotImplementedException, so only subclass instances can answer them.
 */
using System;
using System.Xml;
using ESRI.Reviewer.Public.Engine;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Engine
{
    internal class RevResourceNode
    {
        protected readonly XmlNode m_OriginalNode; //cloned for Reset
        protected XmlNode m_Node; // current node, may be updated by derived type
        public readonly reviewerResourceType ResourceType;

        //INTERNAL
        //CTOR
        internal RevResourceNode(XmlNode node, reviewerResourceType eResourceType)
        {
            // The clone is taken before any update, while m_Node is the caller's element itself,
            // so edits show in the owning document.
            m_OriginalNode = node.Clone();
            m_Node = node;
            ResourceType = eResourceType;
        }

        internal virtual void UpdateNode(Object ipNewResource, XmlNode newWorkspaceNameNode)
        {
            throw new NotImplementedException("Derived class must implement this method");
        }

        protected virtual bool IsValidNode(XmlNode node)
        {
            throw new NotImplementedException("Derived class must implement this method");
        }
        internal void ResetNode()
        {
            // Copies only the inner XML, so child elements are restored but attributes on m_Node
            // itself are not.
            m_Node.InnerXml = m_OriginalNode.InnerXml;
        }

        internal static RevResourceNode GetRevResourceNode(XmlNode node)
        {
            if (node == null)
            {
                return null;
            }
            XmlNode valueNode = node.SelectSingleNode("Value");
            if (valueNode == null)
            {
                return null;
            }
            // Looked up by the qualified name exactly as written, so a different prefix for the
            // same namespace is not found.
            XmlNode typeAttribute = valueNode.Attributes.GetNamedItem("xsi:type");
            if (typeAttribute != null)
            {
                // Upper-casing plus substring matching makes case and prefix irrelevant, for
                // example "rev:RevTableResource" becomes "REV:REVTABLERESOURCE" and matches the
                // first branch.
                String type = typeAttribute.Value.ToUpper();
                if (type.Contains("REVTABLERESOURCE"))
                {
                    return new RevDatasetResourceNode(node, reviewerResourceType.esriRevTableResource);
                }
                else if (type.Contains("REVFEATURECLASSRESOURCE"))
                {
                    return new RevDatasetResourceNode(node, reviewerResourceType.esriRevFeatureClassResource);
                }
                else if (type.Contains("REVFCWITHTOPORESOURCE"))
                {
                    // These subclass constructors throw if the element lacks their required
                    // children, so the factory can throw as well as return null.
                    return new RevFCWithTopoResourceNode(node);
                }
                else if (type.Contains("REVRESOURCEWORKSPACE"))
                {
                    return new RevWorkspaceResourceNode(node);
                }
                else if (type.Contains("REVRESOURCERELATIONSHIPCLASS"))
                {
                    return new RevRelationshipClassResourceNode(node);
                }
                else if (type.Contains("REVRESOURCEGEONETWORK"))
                {
                    return new RevDatasetResourceNode(node, reviewerResourceType.esriRevGeoNetworkResource);
                }
                else if (type.Contains("REVTOPOLOGYRESOURCE"))
                {
                    return new RevDatasetResourceNode(node, reviewerResourceType.esriRevTopologyResource);
                }
            }
            // Reached when the attribute is missing or names none of the listed types.
            return null;
        }

        internal virtual String Key
        {
            get
            {
                throw new NotImplementedException("Derived class must iplement this property.");
            }
        }
        internal virtual String ResourceName
        {
            get
            {
                throw new NotImplementedException("Derived class must iplement this property.");
            }
        }
        internal virtual String UnqualifiedResourceName
        {
            get
            {
                throw new NotImplementedException("Derived class must iplement this property.");
            }
        }
        internal virtual String ResourceLocation
        {
            get
            {
                throw new NotImplementedException("Derived class must iplement this property.");
            }
        }
        internal virtual esriDatasetType ResourceDatasetType
        {
            get
            {
                throw new NotImplementedException("Derived class must iplement this property.");
            }
        }
        internal XmlNode XmlNode
        {
            get { return m_Node; }
        }
    }
}
