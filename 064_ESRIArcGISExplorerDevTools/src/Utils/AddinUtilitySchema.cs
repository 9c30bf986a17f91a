/*
 * Reads, validates and writes the addins.xml description of ArcGIS Explorer add-ins. Before
 * reading or validating, a root element with no namespace gets the add-in namespace by editing the
 * text of its start-tag line. The DOM finds the root, and a streaming reader finds which text line
 * holds it. Because only that one line changes, line numbers reported later still match the user's
 * file. Validation uses an XSD embedded as a resource, loaded once into static state, and collects
 * problems as ValidationProblem records instead of throwing. Writing goes through XmlSerializer
 * with XmlTextWriterPlus controlling the layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;

namespace ESRI.ArcGISExplorer.DevTools.Utils
{
    public static class AddinXmlHelpers
    {
        /// <summary>
        /// Built once and reused for reading. The writing methods instead build a serializer for
        /// the runtime type of the object they are given.
        /// </summary>
        private static readonly XmlSerializer AddinsXmlSerializer = new XmlSerializer(typeof(VisualStudio.ExplorerAddIns));

        /// <summary>
        /// Set by the first LoadSchema call and shared by every later validation.
        /// </summary>
        private static XmlSchema _schema;

        public static string CreateAddinsXmlFragment(string nameSpace, string assemblyName, 
            VisualStudio.AddinSpec spec, int indentation)
        {
            // Uses the runtime type, so a ButtonSpec passed as AddinSpec is written with its own
            // members under its XmlRoot name, for example a button element.
            XmlSerializer serializer = new XmlSerializer(spec.GetType());

            StringWriter writer = new StringWriter();
            // writeFragment is true, so the writer emits no XML declaration and the result is a
            // bare element.
            using(VisualStudio.XmlTextWriterPlus xmlWriter = new VisualStudio.XmlTextWriterPlus(writer, true, ' ', indentation))
            {
                serializer.Serialize(xmlWriter, spec);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Deserialize an ExplorerAddIns from the given XML document.
        /// </summary>
        /// <param name="addinsXmlText">Document to deserialize.</param>
        /// <returns>A deserialized ExplorerAddIns instance.</returns>
        public static VisualStudio.ExplorerAddIns ReadExplorerAddinsFromXml(string addinsXmlText)
        {
            try
            {
                // XmlSerializer only matches a root in the namespace declared on ExplorerAddIns,
                // so a file without it is given that namespace first. Malformed text throws
                // XmlException from LoadXml at this point.
                addinsXmlText = InsertExplorerAddinNamespaceIfNone(addinsXmlText, null);
                using(StringReader reader = new StringReader(addinsXmlText))
                {
                    return (VisualStudio.ExplorerAddIns) AddinsXmlSerializer.Deserialize(reader);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sometimes a developer accidentally creates an addins.xml file
        /// with no target namespace. This method adds the required namespace
        /// to make the file work.
        /// </summary>
        private static string InsertExplorerAddinNamespaceIfNone(
            string xml, IList<ValidationProblem> errors)
        {
            // LoadXml throws on malformed input; ValidateXml reports that exception as a
            // validation problem.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xml);
            // An empty NamespaceURI means the root element has no default namespace.
            string nameSpace = xmlDoc.DocumentElement.NamespaceURI;
            if (nameSpace == "")
            {
                // The root's text position is needed both for the warning and to know which line
                // to edit.
                ElementLocation loc = GetElementLocation(xmlDoc.DocumentElement, xml);
                // Reading passes a null list, so only validation reports the missing-namespace
                // warning.
                if (errors != null)
                    errors.Add(new ValidationProblem()
                    {
                        IsWarning = true,
                        Message = "The xmlns 'http://www.esri.com/schemas/ArcGISExplorer/1500/Addins' is missing from the ExplorerAddIns element. " +
                            "It is not required, but adding it will enable intellisense support in the addins.xml file.",
                        LineNumber = loc.LineNumber,
                        LinePosition = loc.LinePosition
                    });

                // The text is edited rather than the DOM, so everything else stays exactly as
                // written. LineNumber is 1-based, hence the minus one.
                string[] lines = Lines(xml).ToArray();
                string rootLine = lines[loc.LineNumber - 1];
                // Every "<ExplorerAddIns" on that line is replaced. A root with a different name
                // leaves the line as it was.
                lines[loc.LineNumber - 1] = rootLine.Replace("<ExplorerAddIns", 
                    "<ExplorerAddIns xmlns=\"http://www.esri.com/schemas/ArcGISExplorer/1500/Addins\"");

                // Writing each line back with WriteLine keeps one output line per input line, so
                // the line count is unchanged. Line endings become Environment.NewLine and a final
                // newline is added.
                StringWriter writer = new StringWriter();
                foreach (string line in lines)
                    writer.WriteLine(line);
                writer.Close();
                return writer.ToString();
            }
            else
            {
                return xml;
            }
        }

        /// <summary>
        /// Holds a start tag's nesting depth (0 for the root) and the line and position that
        /// XmlTextReader reports for it.
        /// </summary>
        internal class ElementLocation
        {
            public int Depth { get; set; }
            public int LineNumber { get; set; }
            public int LinePosition { get; set; }
        }

        /// <summary>
        /// Works out the element's DOM address as a path of element indexes, then replays the text
        /// and tracks the same path for each start tag. It returns the first tag whose path
        /// matches, or null if none does.
        /// </summary>
        internal static ElementLocation GetElementLocation(XmlElement element, string xml)
        {
            // Zero-based element indexes from the root down. The root is [0], and the root's
            // second child element is [0,1].
            List<int> goalPosition = new List<int>();
            GetElementAddress(element, goalPosition);

            List<int> currentPosition = new List<int>();
            // Starting at -1 makes the first element (depth 0) count as a step down.
            int depth = -1;
            int lastSiblingIndex = 0;
            foreach (ElementLocation elementLocation in EnumerateXmlElements(xml))
            {
                // Going up pops the finished child indexes, and the index at this level becomes
                // the last sibling seen.
                if (depth > elementLocation.Depth) // Gone up a level
                {
                    currentPosition.RemoveRange(elementLocation.Depth + 1, currentPosition.Count - elementLocation.Depth - 1);
                    lastSiblingIndex = currentPosition[currentPosition.Count - 1];
                }
                // depth still holds the previous element's depth here, so after going up this test
                // fails and the else branch advances the sibling index. For example, with a
                // containing b containing c, followed by d under a, the paths are a [0], b [0,0],
                // c [0,0,0]; d first pops back to [0,0] and then becomes [0,1].
                if (depth < elementLocation.Depth) // Gone down a level
                {
                    // The first element on a new level is child index 0.
                    lastSiblingIndex = 0;
                    currentPosition.Add(lastSiblingIndex);
                }
                else // Same level
                {
                    currentPosition.RemoveAt(currentPosition.Count - 1);
                    lastSiblingIndex++;
                    currentPosition.Add(lastSiblingIndex);
                }

                if (IntListsAreEqual(currentPosition, goalPosition))
                    return elementLocation;

                // Remembered so the next element can be classed as up, down or same level.
                depth = elementLocation.Depth;
            }
            return null;
        }

        /// <summary>
        /// Lists are equal only when they have the same count and equal values at every index.
        /// </summary>
        private static bool IntListsAreEqual(IList<int> a, IList<int> b)
        {
            if (a.Count != b.Count)
                return false;

            for (int i = 0; i < a.Count; i++)
            {
                int x = b[i];
                int y = a[i];
                if (y != x)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A lazy stream of start tags; empty elements count too. Only element nodes are yielded,
        /// which matches IndexOf counting only element children.
        /// </summary>
        static IEnumerable<ElementLocation> EnumerateXmlElements(string xml)
        {
            using(StringReader reader = new StringReader(xml))
            using(XmlTextReader xmlReader = new XmlTextReader(reader))
            {
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        yield return new ElementLocation()
                        {
                            Depth = xmlReader.Depth,
                            LineNumber = xmlReader.LineNumber,
                            LinePosition = xmlReader.LinePosition
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Recursion prepends the node's index at each level until it reaches a node with no
        /// parent, the XmlDocument. The document element is the document's only element child, so
        /// its address is [0].
        /// </summary>
        private static void GetElementAddress(XmlNode node, IList<int> address)
        {
            if (node.ParentNode == null)
                return;

            address.Insert(0, IndexOf(node));
            GetElementAddress(node.ParentNode, address);
        }

        /// <summary>
        /// Text, whitespace and comment nodes are skipped, so indexes match the reader's element
        /// count. Returns -1 if the node is not among its parent's children.
        /// </summary>
        private static int IndexOf(XmlNode node)
        {
            int count = 0; ;
            foreach (object childObj in node.ParentNode.ChildNodes)
            {
                if (childObj is XmlElement)
                {
                    if (childObj == node)
                        return count;
                    count++;
                }
            }
            return -1;
        }

        /// <summary>
        /// Loads only while _schema is null. Schema read errors go into the list of the call that
        /// triggered loading, and later calls get the cached schema without those errors. First
        /// throws if no resource name ends with ".ExplorerAddIn.xsd".
        /// </summary>
        private static void LoadSchema(ICollection<ValidationProblem> errors)
        {
            if (_schema == null)
            {
                Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                string schemaResource = thisAssembly.GetManifestResourceNames().First(n => n.EndsWith(".ExplorerAddIn.xsd"));
                Stream schemaStream = thisAssembly.GetManifestResourceStream(schemaResource);
                _schema = XmlSchema.Read(schemaStream,
                    (s, e) =>
                    {
                        errors.Add(new ValidationProblem()
                        {
                            Message = "Schema validation failure " + e.Message
                        });
                    });
            }
        }

        public static IList<ValidationProblem> Validate(string xml)
        {
            return ValidateXml(xml);
        }

        /// <summary>
        /// Lazily splits on the line breaks StringReader.ReadLine recognises: \n, \r\n and \r.
        /// </summary>
        private static IEnumerable<string> Lines(string text)
        {
            StringReader r = new StringReader(text);
            for (string line = r.ReadLine(); line != null; line = r.ReadLine())
                yield return line;
        }

        /// <summary>
        /// Runs in this order: load the schema, fix the namespace, then do a full validating read.
        /// Returns an empty list when nothing is found. Only the missing-namespace entry sets
        /// IsWarning; handler entries leave it false.
        /// </summary>
        public static IList<ValidationProblem> ValidateXml(string xml)
        {
            IList<ValidationProblem> errors = new List<ValidationProblem>();

            LoadSchema(errors);

            // namespace is sometimes not present
            try
            {
                // Malformed text stops here with a single problem, because schema validation needs
                // a parsed document.
                xml = InsertExplorerAddinNamespaceIfNone(xml, errors);
            }
            catch (XmlException xmlException)
            {
                errors.Add(new ValidationProblem()
                {
                    LineNumber = xmlException.LineNumber,
                    LinePosition = xmlException.LinePosition,
                    Message = String.Format("Error validating addins.xml: {0}", xmlException.Message)
                });
                return errors;
            }

            using (StringReader xmlReader = new StringReader(xml))
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.CloseInput = true;
                // With a handler attached, the validating reader reports schema errors and
                // warnings through it instead of throwing, so one pass collects all of them.
                settings.ValidationEventHandler +=
                    (s, e) =>
                    {
                        errors.Add(new ValidationProblem()
                        {
                            LineNumber = e.Exception.LineNumber,
                            LinePosition = e.Exception.LinePosition,
                            Message = "Schema validation failure " + e.Message
                        });
                    };
                settings.ValidationType = ValidationType.Schema;
                settings.Schemas.Add(_schema);
                settings.ValidationFlags =
                  System.Xml.Schema.XmlSchemaValidationFlags.ProcessInlineSchema |
                  System.Xml.Schema.XmlSchemaValidationFlags.ProcessSchemaLocation |
                  System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings |
                  System.Xml.Schema.XmlSchemaValidationFlags.ProcessIdentityConstraints;

                using (XmlReader reader = XmlReader.Create(xmlReader))
                {
                    using (XmlReader validatingReader = XmlReader.Create(reader, settings))
                    {
                        try
                        {
                            // Reading to the end is what drives validation; the content itself is
                            // discarded.
                            while (validatingReader.Read()) { }
                        }
                        catch (XmlException xmlException)
                        {
                            // A well-formedness error stops the read. Problems collected before it
                            // are returned along with this one.
                            errors.Add(new ValidationProblem()
                            {
                                LineNumber = xmlException.LineNumber,
                                LinePosition = xmlException.LinePosition,
                                Message = String.Format("Error validating addins.xml: {0}", xmlException.Message)
                            });
                            return errors;
                        }
                    }
                }
            }
            return errors;
        }

        /// <summary>
        /// Writes a full ExplorerAddIns document as UTF-8 with writeFragment false, so a
        /// declaration is not suppressed. Disposing the StreamWriter also closes the output stream.
        /// </summary>
        public static void SerializeAddinSpecToXml(VisualStudio.ExplorerAddIns explorerAddinsSpec,
            Stream output, int indentation)
        {
            XmlSerializer serializer = new XmlSerializer(explorerAddinsSpec.GetType());
            using (StreamWriter writer = new StreamWriter(output, Encoding.UTF8))
            using (VisualStudio.XmlTextWriterPlus xmlWriter = 
                new VisualStudio.XmlTextWriterPlus(writer, false, ' ', indentation))
            {
                serializer.Serialize(xmlWriter, explorerAddinsSpec);
            }
        }
    }

    /// <summary>
    /// Positions stay 0 when no location is known, as for schema load failures.
    /// </summary>
    public class ValidationProblem
    {
        public bool IsWarning { get; set; }

        public int LineNumber { get; set; }

        public int LinePosition { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// For example, this gives "[3, 17] - Schema validation failure ..." followed by the
        /// message.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[{0}, {1}] - {2}", LineNumber, LinePosition, Message);
        }
    }
}
