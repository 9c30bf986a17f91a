/*
 * Converts a tree of resource info to XML and back. WriteXml writes the root's image and text
 * attributes, an optional DataSourceInfo element and a Nodes element holding one Node element per
 * child. writeXmlForTreeNode repeats that shape for each node and adds folder flags. ReadXml and
 * readXmlForTreeNode read the same shape in the same order, recursing into Nodes. Each read method
 * starts on an element whose attributes it reads and leaves the reader past that element's end, so
 * the caller's loop lands on the next sibling.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Web;
using ESRI.ArcGIS.ADF;

namespace ESRI.ArcGIS.ADF.Web.DataSources
{
	///<summary>
    ///Defines a hierarchical collection of ResourceInfo in a tree where each node also optionally points to
    ///the DataSourceInfo instance that enumerated the resources.
	///</summary>
    [Serializable]
    public class DataSourceInfoTree : Tree<DataSourceInfo, ResourceInfo>, IXmlSerializable
    {
        #region IXmlSerializable Members
        public XmlSchema GetSchema()
        {
            // No schema is supplied; the XML shape is fixed entirely by the read and write methods
            // below.
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            CollapsedImage = reader.GetAttribute("CollapsedImage");
            ExpandedImage = reader.GetAttribute("ExpandedImage");
            Text = reader.GetAttribute("Text");
            // Moves from the root element onto its first child, so the DataSourceInfo and Nodes
            // name checks below look at children.
            reader.Read();

            if (reader.Name == "DataSourceInfo")
            {
                DataSourceInfo dataSourceInfo = new DataSourceInfo();
                ((IXmlSerializable) dataSourceInfo).ReadXml(reader);
                Data = dataSourceInfo;
            }

            //Read nodes - there can be no nodes
            if (reader.Name == "Nodes")
            {
                if (!reader.IsEmptyElement)
                {
                    // Steps inside Nodes onto the first child element.
                    reader.Read();
                    Nodes.Clear(); //just to be safe
                    // Stops at the Nodes end tag or at any element not named Node; each recursive
                    // call must consume its whole Node element for this loop to advance.
                    while ((reader.Name == "Node") && (reader.IsStartElement()))
                    {
                        TreeNode<ResourceInfo> childNode = this.readXmlForTreeNode(reader);
                        Nodes.Add(childNode);
                    }
                }
                // Consumes either a self-closing Nodes element or the Nodes end tag.
                reader.Read();
            }

            // Consumes the root's end tag.
            reader.Read();
        }

        private TreeNode<ResourceInfo> readXmlForTreeNode(XmlReader reader)
        {
            TreeNode<ResourceInfo> node = null;
            
            // Convert.ToBoolean returns false for a missing attribute, so a Node without
            // isFolderNode becomes a plain TreeNode.
            bool nodeIsFolderNode = Convert.ToBoolean(reader.GetAttribute("isFolderNode"));
            if (nodeIsFolderNode)
            {
                node = new FolderNode<ResourceInfo>();
                (node as FolderNode<ResourceInfo>).Populated = Convert.ToBoolean(reader.GetAttribute("populated"));
            }
            else
            {
                node = new TreeNode<ResourceInfo>();
            }

            node.CollapsedImage = reader.GetAttribute("CollapsedImage");
            node.ExpandedImage = reader.GetAttribute("ExpandedImage");
            node.Text = reader.GetAttribute("Text");
            // A self-closing Node has no data or children; one Read moves past it, and the
            // attributes already read are all it holds.
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return node;
            }
            reader.Read();

            // The optional ResourceInfo element must come before Nodes, matching the order
            // writeXmlForTreeNode writes them in.
            if (reader.Name == "ResourceInfo")
            {
                ResourceInfo resourceInfo = new ResourceInfo();
                ((IXmlSerializable) resourceInfo).ReadXml(reader);
                node.Data = resourceInfo;
            }

            //Read nodes - there can be no nodes
            if (reader.Name == "Nodes")
            {
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    node.Nodes.Clear(); //just to be safe
                    while ((reader.Name == "Node") && (reader.IsStartElement()))
                    {
                        TreeNode<ResourceInfo> childNode = this.readXmlForTreeNode(reader);
                        node.Nodes.Add(childNode);
                    }
                }
                reader.Read();
            }

            // Consumes this Node's end tag so the caller's loop sees the next sibling.
            reader.Read();
            return node;
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("CollapsedImage", base.CollapsedImage);
            writer.WriteAttributeString("ExpandedImage", base.ExpandedImage);
            writer.WriteAttributeString("Text", base.Text);

            // When Data is null no DataSourceInfo element is written, and ReadXml then meets Nodes
            // directly and leaves Data unset.
            if (Data != null)
            {
                writer.WriteStartElement("DataSourceInfo");
                ((IXmlSerializable) Data).WriteXml(writer);
                writer.WriteEndElement();
            }

            // An empty collection still produces a Nodes element, which the reader handles through
            // its IsEmptyElement check.
            if (base.Nodes != null)
            {
                writer.WriteStartElement("Nodes");
                foreach (TreeNode<ResourceInfo> childNode in base.Nodes)
                {
                    writer.WriteStartElement("Node");
                    this.writeXmlForTreeNode(writer, childNode);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        private void writeXmlForTreeNode(XmlWriter writer, TreeNode<ResourceInfo> node)
        {
            // The caller has already opened a Node element, so a null child is written as an empty
            // Node that reads back as a plain TreeNode with null text.
            if (node == null)
            {
                return;
            }

            bool nodeIsFolderNode = (node is FolderNode<ResourceInfo>);
            // bool.ToString gives "True" or "False", both of which Convert.ToBoolean parses on
            // read.
            writer.WriteAttributeString("isFolderNode", nodeIsFolderNode.ToString());
            if (nodeIsFolderNode)
            {
                writer.WriteAttributeString("populated", (node as FolderNode<ResourceInfo>).Populated.ToString());
            }
            writer.WriteAttributeString("CollapsedImage", node.CollapsedImage);
            writer.WriteAttributeString("ExpandedImage", node.ExpandedImage);
            writer.WriteAttributeString("Text", node.Text);

            if (node.Data != null)
            {
                writer.WriteStartElement("ResourceInfo");
                ((IXmlSerializable) node.Data).WriteXml(writer);
                writer.WriteEndElement();
            }

            if (node.Nodes != null)
            {
                writer.WriteStartElement("Nodes");
                foreach (TreeNode<ResourceInfo> childNode in node.Nodes)
                {
                    writer.WriteStartElement("Node");
                    this.writeXmlForTreeNode(writer, childNode);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
        #endregion

    }
}
