/*
 * Reads add-in XML into ExplorerAddIns objects, and adds or strips the add-in default namespace by
 * editing the raw text line by line so that other lines keep their text. Each namespace helper
 * parses the text with XmlDocument to check the root's namespace, then calls GetElementLocation to
 * find the line where the root element starts. GetElementLocation turns an element into a path of
 * element-only sibling indices. It then replays the text with XmlTextReader, rebuilding that path
 * at each start tag until the two match. Edited lines are rejoined with WriteLine, so the result
 * ends with a newline and uses the environment's line ending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.ComponentModel;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore
{
    [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
    public static class AddinXmlReader
    {
        private const string ExplorerAddinXmlNamespace = "http://www.esri.com/schemas/ArcGISExplorer/1500/Addins";

        /// <summary>
        /// The namespace is inserted first, so the root always carries it before the shared
        /// serializer reads the text; malformed XML throws from LoadXml before any deserializing.
        /// </summary>
        public static ExplorerAddIns ReadXml(string addinsXmlText)
        {
            addinsXmlText = InsertExplorerAddinNamespaceIfNone(addinsXmlText);
            return (ExplorerAddIns)AddinsXmlSerializer.Deserialize(new StringReader(addinsXmlText));
        }

        /// <summary>
        /// Yields each line lazily without its line terminator and stops when ReadLine returns
        /// null.
        /// </summary>
        private static IEnumerable<string> Lines(string text)
        {
            var sr = new StringReader(text);
            for (string line; (line = sr.ReadLine()) != null; )
                yield return line;
        }

        public static string RemoveExplorerAddinNamespaceIfPresent(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            string xmlNamespace = doc.DocumentElement.NamespaceURI;
            if (xmlNamespace == ExplorerAddinXmlNamespace)
            {
                var location = GetElementLocation(doc.DocumentElement, xml);
                var lines = Lines(xml).ToArray();
                // The search starts at the root's line and moves forward, because the opening tag
                // and its xmlns can span several lines; only the first line that holds the URI is
                // changed.
                for (int i = location.LineNumber - 1, limit = lines.Length; i < limit; i++)
                {
                    var line = lines[i];
                    if (line.IndexOf(ExplorerAddinXmlNamespace) != -1)
                    {
                        // When the URI is the value of an xmlns attribute, this leaves that
                        // attribute empty.
                        line = line.Replace(ExplorerAddinXmlNamespace, "");
                        lines[i] = line;
                        break;
                    }
                }
                var sw = new StringWriter();
                foreach (var line in lines)
                {
                    sw.WriteLine(line);
                }
                sw.Close();
                return sw.ToString();
            }
            return xml;
        }

        public static string InsertExplorerAddinNamespaceIfNone(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            string xmlNamespace = doc.DocumentElement.NamespaceURI;
            // An empty NamespaceURI means the root is in no namespace, so a default namespace is
            // added; in every other case the text is returned unchanged.
            if (xmlNamespace == "")
            {
                var location = GetElementLocation(doc.DocumentElement, xml);
                var lines = Lines(xml).ToArray();
                var line = lines[location.LineNumber - 1];
                // Only the root's start line is edited, and only if it contains the literal text
                // <ExplorerAddIns; every such match on that line gets the attribute.
                lines[location.LineNumber - 1] =
                    line.Replace("<ExplorerAddIns", "<ExplorerAddIns xmlns=\"" + ExplorerAddinXmlNamespace + "\" ");
                var sw = new StringWriter();
                foreach (var l in lines)
                {
                    sw.WriteLine(l);
                }
                sw.Close();
                return sw.ToString();
            }
            return xml;
        }

        /// <summary>
        /// Yields the depth, line and position of every start tag in document order; iteration is
        /// lazy, so the reader stays open until the caller finishes or stops.
        /// </summary>
        private static IEnumerable<ElementLocation> EnumerateXmlElements(string xml)
        {
            StringReader sr = new StringReader(xml);
            using (XmlTextReader textReader = new XmlTextReader(sr))
            {
                while (textReader.Read())
                {
                    if (textReader.NodeType == XmlNodeType.Element)
                    {
                        yield return new ElementLocation
                        {
                            Depth = textReader.Depth,
                            LineNumber = textReader.LineNumber,
                            LinePosition = textReader.LinePosition
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Built once and shared by every ReadXml call.
        /// </summary>
        private static readonly XmlSerializer AddinsXmlSerializer = new XmlSerializer(typeof(ExplorerAddIns));

        /// <summary>
        /// Where a start tag sits in the text and how deeply it is nested, with the root at depth
        /// 0.
        /// </summary>
        internal class ElementLocation
        {
            public int Depth { get; set; }
            public int LineNumber { get; set; }
            public int LinePosition { get; set; }
        }

        /// <summary>
        /// Example: for &lt;a&gt;&lt;b/&gt;&lt;c/&gt;&lt;/a&gt;, element c has the goal [0,1], and
        /// the replay produces [0] for a, [0,0] for b and [0,1] for c, which matches. Returns null
        /// if no start tag matches.
        /// </summary>
        internal static ElementLocation GetElementLocation(XmlElement element, string xml)
        {
            List<int> goal = new List<int>();
            GetElementAddress(element, goal);
            List<int> current = new List<int>();
            int depth = -1;
            int siblingIndex = 0;
            foreach (var location in AddinXmlReader.EnumerateXmlElements(xml))
            {
                // Each step back up pops one level and restores the index held at the parent
                // level, so the equal-depth branch below can then move it on to the next sibling.
                while (depth > location.Depth)
                {
                    current.RemoveAt(current.Count - 1);
                    siblingIndex = current[current.Count - 1];
                    depth = depth - 1;
                }
                // Going one level deeper starts the new level at index 0; staying at the same
                // depth replaces the last index with the next one.
                if (depth < location.Depth)
                {
                    siblingIndex = 0;
                    current.Add(siblingIndex);
                }
                else if (depth == location.Depth)
                {
                    current.RemoveAt(current.Count - 1);
                    siblingIndex = siblingIndex + 1;
                    current.Add(siblingIndex);
                }
                if (IntListsAreEqual(current, goal))
                {
                    return location;
                }
                depth = location.Depth;
            }
            return null;
        }

        private static bool IntListsAreEqual(IList<int> a, IList<int> b)
        {
            if (a.Count != b.Count)
            {
                return false;
            }
            for (int i = 0; i<a.Count; i++)
            {
                var bVal = b[i];
                var aVal = a[i];
                if (aVal != bVal)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds the path from the node upward, inserting at the front so it reads root first; the
        /// document node has a null parent and adds nothing, so the root element's address is [0].
        /// </summary>
        private static void GetElementAddress(XmlNode node, IList<int> address)
        {
            if (node.ParentNode == null)
            {
                return;
            }
            address.Insert(0, IndexOf(node));
            GetElementAddress(node.ParentNode, address);
        }

        /// <summary>
        /// Counts only element siblings, matching the element-only replay, so text, comments and
        /// whitespace don't shift the index; returns -1 if the node is not found among its parent's
        /// children.
        /// </summary>
        private static int IndexOf(XmlNode node)
        {
            var siblingIndex = 0;
            foreach (var sibling in node.ParentNode.ChildNodes)
            {
                if (sibling is XmlElement)
                {
                    if (sibling == (object)node)
                    {
                        return siblingIndex;
                    }
                    siblingIndex = siblingIndex + 1;
                }
            }
            return -1;
        }
    }
}
