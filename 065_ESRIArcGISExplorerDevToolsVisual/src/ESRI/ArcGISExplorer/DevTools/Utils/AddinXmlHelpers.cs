/*
 * Converts add-in descriptions between objects and XML text, and checks addins.xml content against
 * a schema embedded in the assembly. Reading and validating both first pass the text through
 * InsertExplorerAddinNamespaceIfNone, which adds the add-in namespace to a root that lacks one by
 * editing only that root's line, so later line numbers still match the user's file. To find that
 * line, the root's DOM position becomes a path of element-sibling indexes, and a streaming reader
 * replays the text until the same path appears. The deserializer and the schema are each built
 * once and kept in static fields.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using System.Linq;
using System.Xml.Schema;
using System.Text;

namespace ESRI.ArcGISExplorer.DevTools.Utils
{
    public static class AddinXmlHelpers
    {
       /// <summary>
       /// Built once and reused by every ReadExplorerAddinsFromXml call; its root type fixes the
       /// root namespace, so input must carry that namespace.
       /// </summary>
       private static readonly XmlSerializer AddinsXmlSerializer 
         = new XmlSerializer(typeof(ESRI.ArcGISExplorer.DevTools.VisualStudio.ExplorerAddIns));

       /// <summary>
       /// Set by LoadSchema on the first ValidateXml call and reused afterwards; null until then.
       /// </summary>
       private static XmlSchema _schema;

       /// <summary>
       /// Serializes one entry on its own by its runtime type, so the root element takes the
       /// subclass's XmlRoot name, for example button for a ButtonSpec.
       /// </summary>
       public static string CreateAddinsXmlFragment(string nameSpace, string assemblyName, ESRI.ArcGISExplorer.DevTools.VisualStudio.AddinSpec spec, int indentation)
       {
            XmlSerializer specXmlSerializer = new XmlSerializer(spec.GetType());
            StringWriter specXmlFragmentWriter = new StringWriter();
            VisualStudio.XmlTextWriterPlus xmlTextWriter = new VisualStudio.XmlTextWriterPlus(specXmlFragmentWriter, true, ' ', indentation);
            specXmlSerializer.Serialize(xmlTextWriter, spec);
            return specXmlFragmentWriter.ToString();
        }


        public static ESRI.ArcGISExplorer.DevTools.VisualStudio.ExplorerAddIns ReadExplorerAddinsFromXml(string addinsXmlText)
        {
            try
            {
                // A null problem list adds a missing namespace without recording the warning;
                // malformed text throws XmlException here, and serializer errors pass through the
                // catch unchanged.
                addinsXmlText = InsertExplorerAddinNamespaceIfNone(addinsXmlText, null);
                return (ESRI.ArcGISExplorer.DevTools.VisualStudio.ExplorerAddIns)AddinsXmlSerializer.Deserialize(new StringReader(addinsXmlText));
            }
            catch (Exception){throw;}
        }

        private static string InsertExplorerAddinNamespaceIfNone(string xml, IList<ValidationProblem> errors)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            string addinsNamespace = doc.DocumentElement.NamespaceURI;
            if (addinsNamespace == "")
            {
                // Reader line numbers are 1-based, which is why the line array is indexed with
                // LineNumber - 1 below.
                ElementLocation el = GetElementLocation(doc.DocumentElement, xml);
                if (errors != null)
                {
                    errors.Add(new ValidationProblem()
                    {
                        IsWarning = true,
                        Message = "The xmlns 'http://schemas.example/ArcGISExplorer/1500/Addins' is missing from the ExplorerAddIns element. It is not required, but adding it will enable intellisense support in the addins.xml file.",
                        LineNumber = el.LineNumber,
                        LinePosition = el.LinePosition
                    });
                }


                // Only the line holding the root start tag is edited, so the line count stays the
                // same and positions reported by later validation still match the user's lines.
                string[] lines = Lines(xml).ToArray();
                string exploerAddinDeclaration = lines[el.LineNumber - 1];
                // Every occurrence on that line is replaced; a root with another name leaves the
                // line unchanged.
                lines[el.LineNumber - 1] = exploerAddinDeclaration.Replace(
                        "<ExplorerAddIns",
                        "<ExplorerAddIns xmlns=\"http://schemas.example/ArcGISExplorer/1500/Addins\"");

                // Rejoining with WriteLine gives the environment's newline sequence and a trailing
                // newline, whatever the input used.
                StringWriter sw = new StringWriter();
                foreach (string l in lines.ToArray())
                {
                    sw.WriteLine(l);
                }
                sw.Close();
                return sw.ToString();
            }
            else
            {
                return xml;
            }

        }


        /// <summary>
        /// Disposing the StreamWriter also closes output, so the caller cannot keep using that
        /// stream. The XML writer is disposed first so its content is flushed before that happens.
        /// </summary>
        public static void SerializeAddinSpecToXml(ESRI.ArcGISExplorer.DevTools.VisualStudio.ExplorerAddIns explorerAddinsSpec, Stream output, int indentation)
        {
            XmlSerializer addinsSpecSerializer = new XmlSerializer(explorerAddinsSpec.GetType());

            using (StreamWriter streamWriter = new StreamWriter(output, Encoding.UTF8))
            {
                using (VisualStudio.XmlTextWriterPlus xmlWriter = new VisualStudio.XmlTextWriterPlus(streamWriter, false, ' ', indentation))
                {
                    addinsSpecSerializer.Serialize(xmlWriter, explorerAddinsSpec);
                }

            }
        }

        /// <summary>
        /// First throws InvalidOperationException if no resource name ends in .ExplorerAddIn.xsd.
        /// Problems met while reading the schema go into the list of the call that triggered the
        /// load, with no position.
        /// </summary>
        private static void LoadSchema(ICollection<ValidationProblem> errors)
        {
            if (_schema == null)
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                string schemaFile = asm.GetManifestResourceNames().First(n => n.EndsWith(".ExplorerAddIn.xsd"));
                var s = asm.GetManifestResourceStream(schemaFile);
                _schema =  XmlSchema.Read(s, (sender, e) => { errors.Add(new ValidationProblem() { Message = "Schema validation failure " + e.Message }); });
            }
        }

        public static IList<ValidationProblem> Validate(string xml)
        {
            return ValidateXml(xml);
        }

        /// <summary>
        /// ReadLine splits on \r\n, \n or \r and drops the terminators, so a trailing newline adds
        /// no empty line.
        /// </summary>
        private static IEnumerable<string> Lines(string text)
        {
            StringReader sr = new StringReader(text);
            string line;
            while ((line = sr.ReadLine()) != null)
            {
                yield return line;
            }
        }

        /// <summary>
        /// An empty result means the text is well-formed and passed the schema. Schema problems are
        /// collected without stopping the read, but a well-formedness error ends validation with
        /// that one error added.
        /// </summary>
        public static IList<ValidationProblem> ValidateXml(string xml)
        {
            IList<ValidationProblem> errors = new List<ValidationProblem>();
            // Must run before the schema is added to the reader settings below, because only this
            // call sets _schema.
            LoadSchema(errors);

            try
            {
                // A root without the namespace gets a warning and is then validated as if it had
                // the namespace.
                xml = InsertExplorerAddinNamespaceIfNone(xml, errors);
            }
            catch (XmlException ex)
            {
                errors.Add(new ValidationProblem()
                {
                    LineNumber = ex.LineNumber,
                    LinePosition = ex.LinePosition,
                    Message = string.Format("Error validating addins.xml: {0}", ex.Message)
                });
                return errors;
            }


            StringReader sr = new StringReader(xml);

            XmlReaderSettings readerSettings = new XmlReaderSettings { CloseInput = true };
            // Reading continues after each event, so one pass collects every schema error and
            // warning with its position.
            readerSettings.ValidationEventHandler += delegate(object sender, ValidationEventArgs e)
            {
                errors.Add(new ValidationProblem()
                {
                    LineNumber = e.Exception.LineNumber,
                    LinePosition = e.Exception.LinePosition,
                    Message =
                        "Schema validation failure " + e.Message
                });
            };
            readerSettings.ValidationType = ValidationType.Schema;
            readerSettings.Schemas.Add(_schema);

            // The document's inline schemas and schemaLocation hints are processed too, and
            // identity constraints such as keys are checked.
            readerSettings.ValidationFlags = XmlSchemaValidationFlags.ProcessInlineSchema
                | XmlSchemaValidationFlags.ProcessSchemaLocation
                | XmlSchemaValidationFlags.ReportValidationWarnings
                | XmlSchemaValidationFlags.ProcessIdentityConstraints;

            using (XmlReader tr = XmlReader.Create(sr))
            using (XmlReader reader = XmlReader.Create(tr, readerSettings))
            {
                try
                {
                    // Reading to the end is what drives validation.
                    while (reader.Read()) { }
                }
                catch (XmlException ex)
                {
                    errors.Add(new ValidationProblem()
                    {
                        LineNumber = ex.LineNumber,
                        LinePosition = ex.LinePosition,
                        Message = string.Format("Error validating addins.xml: {0}", ex.Message)
                    });
                    return errors;
                }
            }
            return errors;
        }

        /// <summary>
        /// Yields only start tags, in document order, with depth and 1-based line and position. The
        /// reader is disposed when enumeration ends or the caller stops early, as
        /// GetElementLocation does on a match.
        /// </summary>
        private static IEnumerable<ElementLocation> EnumerateXmlElements(string xml)
        {
            StringReader sr = new StringReader(xml);

            using (XmlTextReader xr1 = new XmlTextReader(sr))
            {
                xr1.XmlResolver = null;
                while (xr1.Read())
                {
                    if (xr1.NodeType == XmlNodeType.Element)
                    {
                        yield return new ElementLocation()
                        {
                            Depth = xr1.Depth,
                            LineNumber = xr1.LineNumber,
                            LinePosition = xr1.LinePosition
                        };
                    }
                }
            }
        }

        internal class ElementLocation
        {
            public int Depth { get; set; }
            public int LineNumber { get; set; }
            public int LinePosition { get; set; }
        }

        /// <summary>
        /// Keeps the index path of the current start tag and compares it with the element's DOM
        /// address. For &lt;a&gt;&lt;b/&gt;&lt;c&gt;&lt;d/&gt;&lt;/c&gt;&lt;/a&gt;, a gives [0], b
        /// [0,0], c [0,1] and d [0,1,0], which equals d's address: first child of c, second child
        /// of a, first element of the document. Returns null if nothing matches.
        /// </summary>
        internal static ElementLocation GetElementLocation(XmlElement element, string xml)
        {
            List<int> elementAddress = new List<int>();
            GetElementAddress(element, elementAddress);

            List<int> elementIndicies = new List<int>();

            int prevDepth = -1;
            int lastItemIndex = 0;
            foreach (ElementLocation e in EnumerateXmlElements(xml))
            {
                // Moving back up trims the levels that were left and resumes counting at the new
                // depth. After d above, a sibling of c trims [0,1,0] to [0,1] and then becomes
                // [0,2].
                if (prevDepth > e.Depth)
                {
                    elementIndicies.RemoveRange(e.Depth + 1, elementIndicies.Count - e.Depth - 1);
                    lastItemIndex = elementIndicies[elementIndicies.Count - 1];

                }

                // A deeper element starts a new level at 0; otherwise it is the next sibling, so
                // the last index goes up by one.
                if (prevDepth < e.Depth)
                {
                    lastItemIndex = 0;
                    elementIndicies.Add(lastItemIndex);
                }
                else
                {
                    elementIndicies.RemoveAt(elementIndicies.Count - 1);
                    lastItemIndex++;
                    elementIndicies.Add(lastItemIndex);
                }

                if (IntListsAreEqual(elementIndicies, elementAddress))
                {
                    return e;
                }

                prevDepth = e.Depth;
            }

            return null;
        }

        private static bool IntListsAreEqual(IList<int> l1, IList<int> l2)
        {
            if (l1.Count != l2.Count)
            {
                return false;
            }

            for (int i = 0; i < l1.Count; i++)
            {
                int i1 = l2[i];
                int i2 = l1[i];
                if (i2 != i1)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Each index is inserted at the front while walking up, so the address reads top-down. The
        /// XmlDocument has no parent and adds nothing, so the root element's address is [0].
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
        /// Counts only element siblings, matching EnumerateXmlElements, which sees only elements;
        /// -1 if the node is not found.
        /// </summary>
        private static int IndexOf(XmlNode node)
        {
            int i = 0;
            foreach (var v in node.ParentNode.ChildNodes)
            {
                if (!(v is XmlElement))
                {
                    continue;
                }
                if (v == node)
                {
                    return i;
                }
                i++;
            }
            return -1;
        }
    }
}
