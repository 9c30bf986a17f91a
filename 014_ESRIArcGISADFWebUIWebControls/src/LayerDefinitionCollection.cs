/*
 * Holds LayerDefinition objects in a tree, where folder nodes stand for group layers and leaf
 * nodes carry definitions, and converts that tree to and from JSON. ToJson writes each level as a
 * "nodes" array, using groupLayerName plus child nodes for groups and layerDefinition plus name
 * for leaves. FromJson, the string constructor and ReadXml read that shape back, rebuilding each
 * node list they receive. The same JSON serves as the XML payload, as the ToString form (with
 * double quotes swapped for single), and as the basis of Equals and GetHashCode. Lookup by layer
 * ID searches the tree depth first.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// The LayerDefinitionCollection control represents a collection of LayerDefinition objects.
    /// </summary>
    [Serializable]
    public class LayerDefinitionCollection : Tree<object, LayerDefinition>, IJsonSerializable, ICloneable, IXmlSerializable
    {
        /// <summary>
        /// Excluded from binary serialization and never written to JSON or XML. Only Clone carries
        /// it over, by assigning the same reference.
        /// </summary>
        [NonSerialized]
        private MapResourceItem parent;
        /// <summary>
        /// A stored flag only; it is not part of the JSON, so it affects neither Equals nor XML
        /// output.
        /// </summary>
        private bool updated;

        public LayerDefinitionCollection()
        {
        }

        /// <summary>
        /// Accepts the single-quoted text produced by ToString. A null or empty string leaves the
        /// collection empty.
        /// </summary>
        public LayerDefinitionCollection(string serialized)
        {
            deserialize(serialized);
        }

        /// <summary>
        /// Swaps every double quote for a single quote, so {"nodes":[]} becomes {'nodes':[]};
        /// deserialize reverses the swap. An empty collection gives an empty string.
        /// </summary>
        public override string ToString()
        {
            string json = ToJson();
            return json.Replace("\"", "'");
        }

        private void deserialize(string serialized)
        {
            if (string.IsNullOrEmpty(serialized))
            {
                return;
            }
            string json = serialized.Replace("'", "\"");
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // The as-cast yields null when the JSON's top level is not an object, and FromJson
            // then returns without changes.
            IDictionary<string, object> dictionary = serializer.DeserializeObject(json) as IDictionary<string, object>;
            FromJson(dictionary);
        }

        public object Clone()
        {
            LayerDefinitionCollection copy = new LayerDefinitionCollection();
            // The deep copy covers the tree. Parent is assigned separately afterwards, so the copy
            // refers to the same MapResourceItem.
            ESRI.ArcGIS.ADF.Web.Converter.DeepCopy(this, copy);
            copy.Parent = Parent;
            return copy;
        }

        public MapResourceItem Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public bool Updated
        {
            get { return updated; }
            set { updated = value; }
        }

        /// <summary>
        /// True for a null collection, a null node list, or zero top-level nodes. Nested nodes are
        /// not checked.
        /// </summary>
        public static bool IsNullOrEmpty(LayerDefinitionCollection collection)
        {
            return collection == null || collection.Nodes == null || collection.Nodes.Count < 1;
        }

        /// <summary>
        /// Get returns null when no node has the ID. Set only replaces the Data of an existing node
        /// and does nothing when the ID is absent, so it cannot add layers.
        /// </summary>
        public LayerDefinition this[string layerID]
        {
            get { return getLayerDefinition(layerID); }
            set { setLayerDefinition(layerID, value); }
        }

        private LayerDefinition getLayerDefinition(string layerID)
        {
            TreeNode<LayerDefinition> node = findLayerNode(base.Nodes, layerID);
            if (node != null)
            {
                return node.Data;
            }
            return null;
        }

        private void setLayerDefinition(string layerID, LayerDefinition definition)
        {
            TreeNode<LayerDefinition> node = findLayerNode(base.Nodes, layerID);
            if (node != null)
            {
                node.Data = definition;
            }
        }

        /// <summary>
        /// Depth-first search in list order. A node's own ID is checked before its children, and
        /// the search continues with the next sibling when a subtree has no match. With duplicate
        /// IDs, the first one met wins. Nodes with null Data are skipped but still searched below.
        /// </summary>
        private TreeNode<LayerDefinition> findLayerNode(List<TreeNode<LayerDefinition>> nodes, string layerID)
        {
            TreeNode<LayerDefinition> found = null;
            foreach (TreeNode<LayerDefinition> node in nodes)
            {
                if (node.Data != null && node.Data.ID == layerID)
                {
                    return node;
                }
                if (node.Nodes != null && node.Nodes.Count > 0)
                {
                    found = findLayerNode(node.Nodes, layerID);
                    if (found != null)
                    {
                        break;
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Writes a "nodes" property whose array elements are separated by AddSeparator before each
        /// element after the first.
        /// </summary>
        private void serializeNodes(List<TreeNode<LayerDefinition>> nodes, ESRI.ArcGIS.ADF.Web.Display.JsonSerializer json)
        {
            json.StartProperty("nodes");
            json.StartArray();
            for (int i = 0; i < nodes.Count; i++)
            {
                if (i != 0)
                {
                    json.AddSeparator();
                }
                serializeNode(nodes[i], json);
            }
            json.EndArray();
        }

        private void serializeNode(TreeNode<LayerDefinition> node, ESRI.ArcGIS.ADF.Web.Display.JsonSerializer json)
        {
            json.StartObject();
            // A node counts as a group if it is a FolderNode or simply has children. Its Data is
            // then not written, only groupLayerName and the child array.
            if (node is FolderNode<LayerDefinition> || node.Nodes.Count > 0)
            {
                json.WriteProperty("groupLayerName", node.Text);
                json.AddSeparator();
                serializeNodes(node.Nodes, json);
            }
            else
            {
                LayerDefinition definition = node.Data;
                // A leaf without a definition still produces an object, holding only its name.
                if (definition != null)
                {
                    json.StartProperty("layerDefinition");
                    json.Append(definition.ToJson());
                    json.AddSeparator();
                }
                json.WriteProperty("name", node.Text);
            }
            json.EndObject();
        }

        /// <summary>
        /// A null or empty array leaves the existing list untouched. Otherwise the list is cleared
        /// and rebuilt in array order, so "nodes": [] does not remove current nodes.
        /// </summary>
        private void deserializeNodes(object[] elements, List<TreeNode<LayerDefinition>> nodes)
        {
            if (elements != null && elements.Length > 0)
            {
                nodes.Clear();
                foreach (object element in elements)
                {
                    Dictionary<string, object> dictionary = element as Dictionary<string, object>;
                    TreeNode<LayerDefinition> node = deserializeNode(dictionary);
                    nodes.Add(node);
                }
            }
        }

        private TreeNode<LayerDefinition> deserializeNode(Dictionary<string, object> dictionary)
        {
            TreeNode<LayerDefinition> node = null;
            // The presence of groupLayerName alone decides between a folder and a leaf.
            if (dictionary.ContainsKey("groupLayerName"))
            {
                node = new FolderNode<LayerDefinition>();
                node.Text = dictionary["groupLayerName"] as string;
                if (dictionary.ContainsKey("nodes"))
                {
                    object[] children = dictionary["nodes"] as object[];
                    deserializeNodes(children, node.Nodes);
                }
            }
            else
            {
                node = new TreeNode<LayerDefinition>();
                if (dictionary.ContainsKey("layerDefinition"))
                {
                    LayerDefinition definition = new LayerDefinition();
                    definition.FromJson(dictionary["layerDefinition"] as Dictionary<string, object>);
                    node.Data = definition;
                    // On a fresh node this falls back to the definition's name. A "name" key, read
                    // next, overrides it, so an explicit name wins.
                    if (string.IsNullOrEmpty(node.Text))
                    {
                        node.Text = definition.Name;
                    }
                }
                if (dictionary.ContainsKey("name"))
                {
                    node.Text = dictionary["name"] as string;
                }
            }
            return node;
        }

        public void FromJson(IDictionary<string, object> deserializedJson)
        {
            if (deserializedJson == null)
            {
                return;
            }
            // JSON without a "nodes" key changes nothing.
            if (deserializedJson.Keys.Contains("nodes"))
            {
                object[] elements = deserializedJson["nodes"] as object[];
                deserializeNodes(elements, base.Nodes);
            }
        }

        public string ToJson()
        {
            // An empty tree serializes to an empty string, not to an object, which also means
            // WriteXml writes empty content.
            if (base.Nodes.Count < 1)
            {
                return string.Empty;
            }
            ESRI.ArcGIS.ADF.Web.Display.JsonSerializer json = new ESRI.ArcGIS.ADF.Web.Display.JsonSerializer(true);
            json.StartObject();
            serializeNodes(base.Nodes, json);
            json.EndObject();
            return json.ToString();
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// For a non-empty element, reads its text content as JSON. Malformed JSON, or a top level
        /// that is not an object, makes the cast or parse throw; the catch swallows it, and the
        /// collection is left unchanged. For an empty element, Read just moves past it.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            if (!reader.IsEmptyElement)
            {
                string json = reader.ReadElementContentAsString();
                Dictionary<string, object> dictionary = null;
                if (!string.IsNullOrEmpty(json))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    try
                    {
                        dictionary = (Dictionary<string, object>)serializer.DeserializeObject(json);
                    }
                    catch
                    {
                    }
                    if (dictionary != null)
                    {
                        FromJson(dictionary);
                    }
                }
            }
            else
            {
                reader.Read();
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            // The JSON becomes the element's text; XmlWriter escapes characters that are special
            // in XML.
            writer.WriteString(ToJson());
        }

        public override bool Equals(object obj)
        {
            if (obj != null && obj is LayerDefinitionCollection)
            {
                LayerDefinitionCollection other = obj as LayerDefinitionCollection;
                // Compares serialized text, so node order, names and definition contents must all
                // match. Two empty collections are equal because both produce an empty string.
                if (other.ToJson() == ToJson())
                {
                    return true;
                }
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Hashes the same JSON that Equals compares, keeping equal collections on equal hash
            // codes.
            string json = ToJson();
            if (json != null)
            {
                return json.GetHashCode();
            }
            return 0;
        }

        /// <summary>
        /// Walks the whole tree and decodes image URLs in the renderer and highlight renderer of
        /// each definition that has a LayerFormat.
        /// </summary>
        internal void decodeImageUrls()
        {
            decodeImageUrls(base.Nodes);
        }

        private void decodeImageUrls(List<TreeNode<LayerDefinition>> nodes)
        {
            foreach (TreeNode<LayerDefinition> node in nodes)
            {
                // Recursion happens only in the else branch, so children of a node whose
                // definition has a LayerFormat are not visited.
                if (node.Data != null && node.Data.LayerFormat != null)
                {
                    ESRI.ArcGIS.ADF.Web.Display.Symbol.RasterMarkerSymbol.DecodeImageUrls(node.Data.LayerFormat.Renderer);
                    ESRI.ArcGIS.ADF.Web.Display.Symbol.RasterMarkerSymbol.DecodeImageUrls(node.Data.LayerFormat.HighlightRenderer);
                }
                else if (node.Nodes != null && node.Nodes.Count > 0)
                {
                    decodeImageUrls(node.Nodes);
                }
            }
        }
    }
}
