/*
 * Base type for wrappers around a resource entry in batch job XML. GetRevResourceNode picks the
 * subclass from the xsi:type attribute of the entry's Value element. Each wrapper edits the live
 * node in place and keeps a clone taken at construction, so ResetNode can undo edits. The virtual
 * members throw NotImplementedException unless a subclass overrides them.
 */
using System;
using System.Xml;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
    class RevResourceNode
    {
        #region private member variables
        protected readonly XmlNode m_OriginalNode;
        protected XmlNode m_Node;
        public readonly reviewerResourceType ResourceType;
        #endregion

        #region constructor
        internal RevResourceNode(XmlNode node, reviewerResourceType eResourceType)
        {
            // The clone is taken before any edit; a null node throws here.
            m_OriginalNode = node.Clone();
            m_Node = node;
            ResourceType = eResourceType;
        }
        #endregion

        internal virtual void UpdateNode(object ipNewResource, XmlNode newWorkspaceNameNode)
        {
            throw new NotImplementedException("Derived class must implement this method");
        }
        protected virtual bool IsValidNode(XmlNode node)
        {
            throw new NotImplementedException("Derived class must implement this method");
        }

        #region public functions
        internal void ResetNode()
        {
            // Restores child content only; attributes on m_Node itself are not part of InnerXml
            // and stay as they are.
            m_Node.InnerXml = m_OriginalNode.InnerXml;
        }

        internal static RevResourceNode GetRevResourceNode(XmlNode node)
        {
            if (node == null)
                return null;
            XmlNode valueNode = node.SelectSingleNode("Value");
            if (valueNode == null)
                return null;
            // GetNamedItem matches the qualified name, so the attribute must use the xsi prefix
            // literally.
            XmlNode attrType = valueNode.Attributes.GetNamedItem("xsi:type");

            if (attrType != null)
            {
                // Matching is by upper-cased substring and the first match wins, so
                // esri:RevTableResource selects the table branch; an unknown type, or a missing
                // Value or attribute, gives null.
                string val = attrType.Value.ToUpper();
                if (val.Contains("REVTABLERESOURCE") == true)
                    return new RevDatasetResourceNode(node, reviewerResourceType.TableResource);
                else if (val.Contains("REVFEATURECLASSRESOURCE") == true)
                    return new RevDatasetResourceNode(node, reviewerResourceType.FeatureClassResource);
                else if (val.Contains("REVFCWITHTOPORESOURCE") == true)
                    return new RevFCWithTopoResourceNode(node);
                else if (val.Contains("REVRESOURCEWORKSPACE") == true)
                    return new RevWorkspaceResourceNode(node);
                else if (val.Contains("REVRESOURCERELATIONSHIPCLASS") == true)
                    return new RevRelationshipClassResourceNode(node);
                else if (val.Contains("REVRESOURCEGEONETWORK") == true)
                    return new RevDatasetResourceNode(node, reviewerResourceType.GeoNetworkResource);
                else if (val.Contains("REVTOPOLOGYRESOURCE") == true)
                    return new RevDatasetResourceNode(node, reviewerResourceType.TopologyResource);
            }
            return null;
        }
        #endregion


        #region internal properties
        internal virtual string Key
        {
            get { throw new NotImplementedException("Derived class must iplement this property."); }
        }

        internal virtual string ResourceName { get { throw new NotImplementedException("Derived class must iplement this property."); } }

        internal virtual string UnqualifiedResourceName { get { throw new NotImplementedException("Derived class must iplement this property."); } }

        internal virtual string ResourceLocation { get { throw new NotImplementedException("Derived class must iplement this property."); } }

        internal virtual ESRI.ArcGIS.Geodatabase.esriDatasetType ResourceDatasetType { get { throw new NotImplementedException("Derived class must iplement this property."); } }

        internal XmlNode XmlNode { get { return m_Node; } }


        #endregion



    }
}
