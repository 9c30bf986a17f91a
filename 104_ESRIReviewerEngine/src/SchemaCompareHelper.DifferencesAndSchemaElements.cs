/*
 * Compares two XML workspace documents, a base and a test, and writes one result file. Compare
 * validates both files with isXMLWorkspace, loads them, records whether their workspace types
 * match, and then builds two parts. GetDifferences gathers the per-category analyzer output into a
 * Differences element. GetSchemaElements builds a WorkspaceDefinition listing the domain, table,
 * topology and feature dataset names found in either document. Both parts go under a Comparisons
 * element written to SchemaCompare\difference.xml, while ITrackCancel is polled between steps and
 * progress or errors go to m_ipTempMessages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Xsl;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

using ESRI.Reviewer.Interop;

namespace ESRI.Reviewer.Engine
{
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {
        /// <summary>
        /// Runs the analyzers in a fixed order (feature datasets, tables, feature classes, then
        /// domains and topologies unless ignored) and collects their elements under one Differences
        /// root, so the output order follows the call order. Returns null if cancellation is seen
        /// at any checkpoint or if any step throws.
        /// </summary>
        private XElement GetDifferences(ref XDocument oInputBaseDoc, ref XDocument oInputTestDoc, bool findAdditionalOnly, ITrackCancel ipTrackCancel)
        {
            try
            {
                // Checked before anything is logged, so a job cancelled up front returns null with
                // no messages.
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                // Create the root element, this will be the new Comparisons element
                var rootElement = new XElement("Differences");

                #region SchemaCompareFeatureDatasets
                m_ipTempMessages.AddMessage(ReviewerEngineDotNet.GPSchemaCompare_AnalyzingFeatureDatasets);
                //find additional feature datasets, fc's, attributes in the input test that aren't in the input base
                XElement[] elementFeatureDatasets = AnalyzeDEFeatureDatasets(ref oInputBaseDoc, ref oInputTestDoc, findAdditionalOnly, ipTrackCancel);
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                // XElement.Add with an array adds each element, and a null array adds nothing, so
                // an analyzer that found nothing leaves the root unchanged.
                rootElement.Add(elementFeatureDatasets);
                #endregion

                #region SchemaCompareTables
                m_ipTempMessages.AddMessage(ReviewerEngineDotNet.GPSchemaCompare_AnalyzingTables);

                //find additional stand alone tables and attributs in the input test that aren't in the input base
                XElement[] elementTables = AnalyzeDETables(ref oInputBaseDoc, ref oInputTestDoc, findAdditionalOnly, ipTrackCancel);
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                rootElement.Add(elementTables);
                #endregion

                #region SchemaCompareFeatureClasses
                m_ipTempMessages.AddMessage(ReviewerEngineDotNet.GPSchemaCompare_AnalyzingFeatureClasses);

                //find additional Stand alone Feature Classes 
                XElement[] elementFeatureClasses = AnalyzeDEFeatureClasses(ref oInputBaseDoc, ref oInputTestDoc, findAdditionalOnly, ipTrackCancel);
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                rootElement.Add(elementFeatureClasses);
                #endregion

                // add Difference for the Domains, only if the we're not ignoring them
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                // When the ignore options contain IGNORE_DOMAINS, no domain elements are produced
                // and only a message records the skip.
                if (!m_ipIgnoreOptions.Contains("IGNORE_DOMAINS"))
                {
                    m_ipTempMessages.AddMessage(ReviewerEngineDotNet.GPSchemaCompare_AnalyzingDomains);

                    XElement[] elementDomains = AnalyzeDomains(ref oInputBaseDoc, ref oInputTestDoc, findAdditionalOnly, ipTrackCancel);
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    rootElement.Add(elementDomains);
                }
                else
                    m_ipTempMessages.AddMessage(ReviewerEngineDotNet.GPSchemaCompare_IgnoringDomains);

                #region SchemaCompareTopology
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                // Same pattern as domains: IGNORE_DATABASETOPOLOGY suppresses topology analysis
                // entirely rather than filtering its results.
                if (!m_ipIgnoreOptions.Contains("IGNORE_DATABASETOPOLOGY"))
                {
                    m_ipTempMessages.AddMessage(ReviewerEngineDotNet.GPSchemaCompare_AnalyzingTopologies);

                    // add Difference for the topologies, only if the we're not ignoring them
                    XElement[] elementTopologies = AnalyzeDETopology(ref oInputBaseDoc, ref oInputTestDoc, findAdditionalOnly, ipTrackCancel);
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    rootElement.Add(elementTopologies);
                }
                else
                    m_ipTempMessages.AddMessage(ReviewerEngineDotNet.GPSchemaCompare_IgnoringTopologies);
                #endregion

                return rootElement;
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; it is logged with code -1 and the method falls
                // through to return null.
                m_ipTempMessages.AddError(-1, ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Returns -1 when either input fails validation, 0 when cancelled, and otherwise the
        /// number of child nodes in the Differences element. Any exception inside is rethrown as a
        /// new Exception carrying only the original message.
        /// </summary>
        private int Compare(string strInputBaseXml, string strInputTestXml, string strOutputPath, bool blnFindAdditionalOnly, ITrackCancel ipTrackCancel)
        {
            try
            {
                //Validate XML first
                if (!isXMLWorkspace(strInputBaseXml))
                {
                    // The base file is validated first; if it fails, the test file is never
                    // checked and only this error is logged.
                    m_ipTempMessages.AddError(0, ReviewerEngineDotNet.GpSchemaCompare_InvalidBaseData);
                    return -1;
                }
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return 0;

                if (!isXMLWorkspace(strInputTestXml))
                {
                    m_ipTempMessages.AddError(0, ReviewerEngineDotNet.GpSchemaCompare_InvalidTestData);
                    return -1; ;
                }

                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return 0;

                // The timer starts after validation, so the reported time covers loading, analysis
                // and file writing only.
                Stopwatch stopWatch = new Stopwatch();

                stopWatch.Start();
                //Load the XML files
                XDocument inputBaseDoc = XDocument.Load(strInputBaseXml);
                XDocument inputTestDoc = XDocument.Load(strInputTestXml);
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return 0;

                // ElementAt(0) takes the first WorkspaceType under any WorkspaceDefinition and
                // throws if there is none; that exception reaches the outer catch.
                string baseWorkspaceType = inputBaseDoc.Descendants("WorkspaceDefinition").Elements("WorkspaceType").ElementAt(0).Value;
                string testWorkspaceType = inputTestDoc.Descendants("WorkspaceDefinition").Elements("WorkspaceType").ElementAt(0).Value;
                // The comparison ignores case through ToUpper, so "FileGDB" and "FILEGDB" count as
                // the same type. The field is set before GetDifferences runs, so it describes the
                // current pair throughout the analysis.
                m_blnHasSameWorkspaceType = baseWorkspaceType.ToUpper().Equals(testWorkspaceType.ToUpper());

                //Get the difference and append in the 'Differences' element
                XElement rootElement = GetDifferences(ref inputBaseDoc, ref inputTestDoc, blnFindAdditionalOnly, ipTrackCancel);

                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return 0;

                // Get the all the necessary elements and append to the new XML
                XElement rootSchemaElements = GetSchemaElements(ref inputBaseDoc, ref inputTestDoc, rootElement, ipTrackCancel);

                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return 0;

                // Create the final document
                XElement rootOutputElement = new XElement("Comparisons");

                // Keeps only the text after the last backslash, e.g. "C:\data\base.xml" gives
                // "base.xml"; with no backslash LastIndexOf returns -1 and Substring(0) keeps the
                // whole string.
                int index = strInputBaseXml.LastIndexOf('\\');
                string baseSchemaName = strInputBaseXml.Substring(index + 1);
                rootOutputElement.SetAttributeValue("ReferenceSchema", baseSchemaName);

                index = strInputTestXml.LastIndexOf('\\');
                string testSchemaName = strInputTestXml.Substring(index + 1);
                rootOutputElement.SetAttributeValue("RelativeSchema", testSchemaName);
                // Date and time come from the local clock and use the current culture's long
                // formats.
                rootOutputElement.SetAttributeValue("date", DateTime.Now.Date.ToLongDateString());
                rootOutputElement.SetAttributeValue("time", DateTime.Now.ToLongTimeString());

                // Schema elements are added before the differences, which fixes their order in the
                // written file.
                rootOutputElement.Add(rootSchemaElements);
                rootOutputElement.Add(rootElement);

                // Write to the output file
                try
                {
                    // The path is joined with a literal backslash, so strOutputPath is expected
                    // without a trailing separator; the folder is created when absent.
                    if (!Directory.Exists(strOutputPath + @"\" + "SchemaCompare"))
                    {
                        Directory.CreateDirectory(strOutputPath + @"\" + "SchemaCompare");
                    }
                    // The false argument overwrites any existing difference.xml instead of
                    // appending.
                    using (StreamWriter writer = new StreamWriter(strOutputPath + @"\" + "SchemaCompare" + @"\" + "difference.xml", false, Encoding.Default))
                    {
                        // Both header lines are written by hand because XElement.ToString emits no
                        // XML declaration. The stylesheet instruction points to SchemaCompare.xsl
                        // relative to the output file's folder.
                        writer.WriteLine(@"<?xml version=""1.0"" encoding=""ISO-8859-1""?>");
                        writer.WriteLine(@"<?xml-stylesheet type=""text/xsl"" href=""SchemaCompare.xsl""?>");
                        writer.Write(rootOutputElement.ToString());
                    }
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine("Data Reviewer" + ex.Message);
                    // Any write failure is replaced by an exception naming the output folder; the
                    // outer catch then wraps it once more.
                    throw new Exception(string.Format(ReviewerEngineDotNet.GPSchemaCompare_UnableToCreateOuput, (strOutputPath + @"\" + "SchemaCompare")));
                }

                //Stop the timer
                stopWatch.Stop();

                //Get the time span an op
                TimeSpan ts = stopWatch.Elapsed;
                // Each field is padded to at least two digits, so 1 h 2 min 3 s 45 ms gives
                // "01:02:03.45", while 450 ms gives "01:02:03.450".
                string elaspedTime = string.Format("{0:00}:{1:00}:{2:00}.{3:00}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds);

                m_ipTempMessages.AddMessage(string.Format(ReviewerEngineDotNet.GpSchemaCompare_TimeMessage, elaspedTime));
                // The count is of direct children of the Differences root, i.e. the elements the
                // analyzers added.
                return rootElement.Nodes().Count();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Applies the stylesheet at xsltPath to the XML at xmlPath and writes the result to
        /// outputPath, creating or truncating that file. It returns true whenever it finishes;
        /// load, parse or transform failures surface as exceptions.
        /// </summary>
        private bool xsltTransform(string xmlPath, string xsltPath, string outputPath)
        {
            XslCompiledTransform xslt = new XslCompiledTransform();
            xslt.Load(xsltPath);
            // DTDs are parsed, but with a null XmlResolver no external DTD or entity is fetched.
            XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null };
            using (XmlReader reader = XmlReader.Create(xmlPath, readerSettings))
            using (FileStream fs = new FileStream(outputPath, FileMode.Create))
            {
                xslt.Transform(new XPathDocument(reader), null, fs);
            }
            return true;
        }

        /// <summary>
        /// Escapes each '&amp;' that is not already an escaped entity before parsing, so that raw
        /// ampersands in messages do not break the XML. Returns null, not an empty array, when
        /// there are no messages.
        /// </summary>
        private XElement[] CreateDiffXElement(ref string[] messages)
        {
            // One element is built per message, so the result has the same count and order as the
            // input array.
            ArrayList elements = new ArrayList();
            foreach (string xmlString in messages)
            {
                // The negative lookahead escapes only bare ampersands: "A & B" becomes "A &amp;
                // B", while "&lt;" is left as is; a numeric reference such as "&#38;" becomes
                // "&amp;#38;". Each string must be a single well-formed element or XElement.Parse
                // throws. The outer XElement constructor copies the parsed element.
                elements.Add(new XElement(XElement.Parse(System.Text.RegularExpressions.Regex.Replace(xmlString, "&(?!(amp|lt|gt|quot|apos);)", "&amp;"))));
            }
            // ToArray(typeof(XElement)) produces a typed XElement[] so the cast succeeds.
            return elements.Count <= 0 ? null : (XElement[])elements.ToArray(typeof(XElement));
        }

        /// <summary>
        /// Returns true only when the file exists and its first element has the exact qualified
        /// name "esri:Workspace"; a different prefix for the same namespace does not match.
        /// </summary>
        private bool isXMLWorkspace(string xmlFile)
        {
            bool isXmlWorkspace = false;
            string[] messages = new string[1];

            // A null or empty path returns false; the message element built here is not returned
            // to the caller.
            if (String.IsNullOrEmpty(xmlFile))
            {
                isXmlWorkspace = false;
                messages[0] = ReviewerEngineDotNet.GPSchemaCompare_NoXMLFileSelected;
                CreateDiffXElement(ref messages);
            }
            else
            {
                FileInfo xmlFileInfo = new FileInfo(xmlFile);
                // A path that does not exist returns false without reading anything.
                if (xmlFileInfo.Exists)
                {
                    //Set a reader to read the xml
                    XmlTextReader read = new XmlTextReader(xmlFile);
                    // With no resolver, the reader does not fetch external resources named in the
                    // file.
                    read.XmlResolver = null;

                    //we know the workspace is xmlworkspace if there is an element called Workspace in the xml file
                    isXmlWorkspace = read.IsStartElement("esri:Workspace");
                }
            }
            // IsStartElement moves past the declaration, comments and whitespace to the first
            // content node. Malformed XML makes it throw, and that exception propagates to
            // Compare's catch.
            return isXmlWorkspace;
        }

        /// <summary>
        /// Collapses geometry type names into three labels, the ones GetSchemaElements appends
        /// after "#". Multipoint counts as Point; Line, Path and Polyline count as Polyline. Every
        /// other value, including null or a missing ShapeType, falls to Polygon.
        /// </summary>
        private string GetShape(string strTypeName)
        {
            try
            {
                String shapeType = "";
                switch (strTypeName)
                {
                    case "esriGeometryPoint":
                    case "esriGeometryMultipoint":
                        shapeType = "Point";
                        break;
                    case "esriGeometryLine":
                    case "esriGeometryPath":
                    case "esriGeometryPolyline":
                        shapeType = "Polyline";
                        break;
                    case "esriGeometryPolygon":
                        shapeType = "Polygon";
                        break;
                    default:
                        shapeType = "Polygon";
                        break;
                }
                return shapeType;
            }
            catch (Exception ex)
            {
                m_ipTempMessages.AddError(-1, ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Maps a data element type tag to a display label; any tag other than the three listed,
        /// including null, yields an empty string.
        /// </summary>
        private string GetMissingType(string strTypeName)
        {
            try
            {
                String missingType = "";
                switch (strTypeName)
                {
                    case "esri:DEFeatureClass":
                        missingType = "Feature Class";
                        break;
                    case "esri:DETable":
                        missingType = "Table";
                        break;
                    case "esri:DEFeatureDataset":
                        missingType = "Dataset";
                        break;
                    default:
                        missingType = "";
                        break;
                }
                return missingType;
            }
            catch (Exception ex)
            {
                m_ipTempMessages.AddError(-1, ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Builds a WorkspaceDefinition holding the union of names from both documents: Domains,
        /// Tables (standalone tables plus every feature class), Topologies and FeatureDatasets.
        /// Returns null if either document is null, if cancellation is seen, or if any step throws.
        /// </summary>
        private XElement GetSchemaElements(ref XDocument ipInputBaseDoc, ref XDocument ipInputTestDoc, XElement differences, ITrackCancel ipTrackCancel)
        {
            try
            {
                if (ipInputBaseDoc == null || ipInputTestDoc == null)
                    return null;

                #region LocateRequiredNodes
                // Get a list of datasets that are contained in the Difference elements
                ArrayList arrOfFeatureDatasets = new ArrayList();
                // The parameter is the Differences element built by GetDifferences. The feature
                // dataset names gathered here are not used further on.
                foreach (XElement element in differences.Descendants("Difference"))
                {
                    // A null differences argument makes Descendants throw; the catch logs it and
                    // the method returns null.
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    // Casting a missing element to string yields null, which the IsNullOrEmpty
                    // check then skips.
                    string strFDName = (String)element.Element("FeatureDataset");
                    if (!string.IsNullOrEmpty(strFDName) && !arrOfFeatureDatasets.Contains(strFDName))
                        arrOfFeatureDatasets.Add(strFDName);
                }
                // Create an array of feature datasets
                string[] arrFeatureDatasets = (string[])arrOfFeatureDatasets.ToArray(typeof(string));

                // The HashSets merge base and test names, so a name present in both documents
                // appears once in the output.
                HashSet<string> domainNames = new HashSet<string>();
                HashSet<string> tableNames = new HashSet<string>();
                // Maps a feature dataset name to entries of the form "Name#Shape". The key ""
                // holds feature classes that ParseDeFeatureDataset found no dataset for.
                Dictionary<string, System.Collections.Generic.List<string>> dictFDAndFCNames = new Dictionary<string, System.Collections.Generic.List<string>>();
                HashSet<string> DatasetTopologyNames = new HashSet<string>();

                // Data elements are told apart by their xsi:type attribute, which lives in this
                // namespace.
                XNamespace xmlns = @"http://www.w3.org/2001/XMLSchema-instance";

                // Go through the base XML file first and save off all the attribute domain names in a unique array
                foreach (string domainName in (from v in ipInputBaseDoc.Descendants("Domains").Descendants("Domain") select (string)v.Element("DomainName")).Distinct().ToArray())
                {
                    // A Domain with no DomainName contributes a null entry here.
                    domainNames.Add(domainName);

                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;
                }

                // Go through the test XML and add the missing domains to the same array
                foreach (string domainName in (from v in ipInputTestDoc.Descendants("Domains").Descendants("Domain") select (string)v.Element("DomainName")).Distinct().ToArray())
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    domainNames.Add(domainName);
                }

                // Go through and save off all the standalone table names contained in the base XML file.  Parse the name before saving it off.
                foreach (string tableName in (from v in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement") where (string)v.Attribute(xmlns + "type") == GPSchemaCompare.TAG_DE_TABLE select XElementExtension.Value(v, GPSchemaCompare.TAG_CATALOGPATH)).Distinct().ToArray())
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    // ParseDeTable keeps the text after the first '=', e.g. "/T=Owners" gives
                    // "Owners"; a path without '=' is kept whole.
                    tableNames.Add(ParseDeTable(tableName));
                }
                // Go through and add all the standalone table names contained in the test XML file.  Parse the name before saving it off.
                foreach (string tableName in (from v in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement") where (string)v.Attribute(xmlns + "type") == GPSchemaCompare.TAG_DE_TABLE select XElementExtension.Value(v, GPSchemaCompare.TAG_CATALOGPATH)).Distinct().ToArray())
                {
                    // Unlike the other loops, this one does not poll for cancellation.
                    tableNames.Add(ParseDeTable(tableName));
                }

                // Go through the base XML file first and save off all the featureclass names embedded in the feature datasets.
                foreach (string fcName in (from v in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement") where (string)v.Attribute(xmlns + "type") == GPSchemaCompare.TAG_DE_FEATURECLASS select v).Select(a => XElementExtension.Value(a, "Name") + "#" + GetShape((string)a.Element("ShapeType"))).Distinct().ToArray())
                {
                    // Each key is the element's Name plus "#" and its shape label, e.g.
                    // "Roads#Polyline". Distinct removes exact repeats within the base document,
                    // so this loop adds without a duplicate check.
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    string featureDataset;
                    string featureClass;

                    // For a plain name such as "Roads#Polyline" there is no '/', so the dataset is
                    // "" and the whole string becomes the feature class. For
                    // "FD=Trans/FC=Roads#Polyline" the dataset is "Trans" and the class is
                    // "Roads#Polyline".
                    featureDataset = ParseDeFeatureDataset(fcName, out featureClass);
                    if (!dictFDAndFCNames.ContainsKey(featureDataset))
                    {
                        List<string> lstFC = new List<string>();
                        lstFC.Add(featureClass);
                        dictFDAndFCNames.Add(featureDataset, lstFC);
                    }
                    else
                    {
                        dictFDAndFCNames[featureDataset].Add(featureClass);
                    }
                }

                // Go through the base XML file and save off all the topology names contained in the XML.
                foreach (string topologyType in (from v in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement") where (string)v.Attribute(xmlns + GPSchemaCompare.TAG_TYPE) == GPSchemaCompare.TAG_DE_TOPOLOGY select v).Select(a => XElementExtension.Value(a, GPSchemaCompare.TAG_CATALOGPATH)).Distinct().ToArray())
                {
                    // Topology catalog paths are stored as they are, without any prefix parsing.
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    string origTopologyType = topologyType;

                    if (!DatasetTopologyNames.Contains(origTopologyType))
                    {
                        DatasetTopologyNames.Add(origTopologyType);
                    }
                }
                // Go through the test XML file now and save off all the topology names contained in the XML.
                foreach (string topologyType in (from v in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement") where (string)v.Attribute(xmlns + GPSchemaCompare.TAG_TYPE) == GPSchemaCompare.TAG_DE_TOPOLOGY select v).Select(a => XElementExtension.Value(a, GPSchemaCompare.TAG_CATALOGPATH)).Distinct().ToArray())
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    string origTopologyType = topologyType;

                    if (!DatasetTopologyNames.Contains(origTopologyType))
                    {
                        DatasetTopologyNames.Add(origTopologyType);
                    }
                }

                // Go through the test XML file and add the featureclass names embedded in the feature datasets.
                foreach (string fcName in (from v in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement") where (string)v.Attribute(xmlns + GPSchemaCompare.TAG_TYPE) == GPSchemaCompare.TAG_DE_FEATURECLASS select v).Select(a => XElementExtension.Value(a, "Name") + "#" + GetShape((string)a.Element("ShapeType"))).Distinct().ToArray())
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    string fd;
                    string fc;

                    // The test document is merged after the base, so here a Contains check keeps a
                    // feature class shared by both documents from being listed twice.
                    fd = ParseDeFeatureDataset(fcName, out fc);
                    if (!dictFDAndFCNames.ContainsKey(fd))
                    {
                        List<string> lstFC = new List<string>();
                        lstFC.Add(fc);
                        dictFDAndFCNames.Add(fd, lstFC);
                    }
                    else if (!dictFDAndFCNames[fd].Contains(fc))
                    {
                        dictFDAndFCNames[fd].Add(fc);
                    }
                }

                // Go through the base XML file and save off all the feature dataset names contained in the XML.
                foreach (string fcName in (from v in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement") where (string)v.Attribute(xmlns + GPSchemaCompare.TAG_TYPE) == "esri:DEFeatureDataset" select v).Select(a => XElementExtension.Value(a, GPSchemaCompare.TAG_CATALOGPATH)).Distinct().ToArray())
                {
                    // Dataset loops run after the feature class loops. A dataset already keyed by
                    // its classes keeps its list; a dataset with no classes gets a list holding
                    // one empty entry.
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    string fd;
                    string fc;

                    // ParseDeFDataset returns "" for any path containing "FC=", which files such
                    // entries under the same "" key used for classless feature classes.
                    fd = ParseDeFDataset(fcName, out fc);
                    if (!dictFDAndFCNames.ContainsKey(fd))
                    {
                        List<string> lstFC = new List<string>();
                        lstFC.Add(fc);
                        dictFDAndFCNames.Add(fd, lstFC);
                    }
                }
                // Go through the test XML file now and save off all the feature dataset names contained in the XML.
                foreach (string fcName in (from v in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement") where (string)v.Attribute(xmlns + GPSchemaCompare.TAG_TYPE) == "esri:DEFeatureDataset" select v).Select(a => XElementExtension.Value(a, GPSchemaCompare.TAG_CATALOGPATH)).Distinct().ToArray())
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    string fd;
                    string fc;

                    fd = ParseDeFDataset(fcName, out fc);
                    if (!dictFDAndFCNames.ContainsKey(fd))
                    {
                        List<string> lstFC = new List<string>();
                        lstFC.Add(fc);
                        dictFDAndFCNames.Add(fd, lstFC);
                    }
                }
                #endregion

                #region FormatResults

                // Create the document
                XElement RootElement = new XElement("WorkspaceDefinition");
                // Section order in the output is fixed: Domains, Tables, Topologies,
                // FeatureDatasets.
                XElement domainNode = new XElement("Domains");
                RootElement.Add(domainNode);

                foreach (string domainName in domainNames)
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;
                    XElement domainElementNode = new XElement("Domain");
                    XElement nameNode = new XElement("DomainName");
                    nameNode.SetValue(domainName);
                    domainElementNode.Add(nameNode);
                    domainNode.Add(domainElementNode);
                }

                XElement tablesNode = new XElement("Tables");
                RootElement.Add(tablesNode);

                foreach (string tableName in tableNames)
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;
                    XElement DatasetDefinitionsElement = new XElement("DataElement");
                    XElement nameNode = new XElement("Name");
                    nameNode.SetValue(tableName);
                    XElement typeNode = new XElement("DatasetType");
                    typeNode.SetValue("Table");
                    DatasetDefinitionsElement.Add(nameNode);
                    DatasetDefinitionsElement.Add(typeNode);
                    tablesNode.Add(DatasetDefinitionsElement);
                }

                XElement topologyNode = new XElement("Topologies");
                RootElement.Add(topologyNode);

                foreach (string topologyName in DatasetTopologyNames)
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;
                    XElement topologyChild = new XElement("Topology");
                    XElement nameNode = new XElement("Name");
                    nameNode.SetValue(topologyName);
                    topologyChild.Add(nameNode);
                    topologyNode.Add(topologyChild);
                }

                XElement datasetNode = new XElement("FeatureDatasets");
                RootElement.Add(datasetNode);

                foreach (string featureDataset in dictFDAndFCNames.Keys)
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    bool hasFC = false;
                    XElement DatasetDefinitionsElement = new XElement("DataElement");
                    XElement nameNode = new XElement("Name");
                    // The "" key is a bucket for feature classes without a dataset. hasFC keeps it
                    // from being written as a dataset element, but its feature classes are still
                    // emitted.
                    if (featureDataset == "")
                        hasFC = true;
                    nameNode.SetValue(featureDataset);
                    DatasetDefinitionsElement.Add(nameNode);
                    XElement typeNode = new XElement("DatasetType");
                    typeNode.SetValue("FeatureDataset");
                    DatasetDefinitionsElement.Add(typeNode);
                    foreach (string featureClass in dictFDAndFCNames[featureDataset])
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        // Empty entries are the placeholders added by the dataset loops and
                        // produce no element.
                        if (featureClass != "")
                        {
                            // Index 0 holds the feature class name and index 1 the shape label
                            // appended when the key was built.
                            String[] FCmessages = featureClass.Split(new char[] { '#' });

                            XElement FCelement = new XElement("DataElement");
                            XElement nameNodeFC = new XElement("Name");
                            nameNodeFC.SetValue(FCmessages[0]);
                            FCelement.Add(nameNodeFC);
                            XElement typeNodeFC = new XElement("DatasetType");
                            typeNodeFC.SetValue("FeatureClass");
                            FCelement.Add(typeNodeFC);
                            XElement typeNodeShape = new XElement("ShapeType");
                            typeNodeShape.SetValue(FCmessages[1]);
                            FCelement.Add(typeNodeShape);
                            // Feature class elements are appended to the Tables section, not
                            // nested in their dataset element, which carries only a name and type.
                            tablesNode.Add(FCelement);
                        }
                    }
                    if (!hasFC)
                    {
                        datasetNode.Add(DatasetDefinitionsElement);
                    }
                }

                #endregion //end of formatting

                return RootElement;
            }
            catch (Exception ex)
            {
                // Errors are logged with code -1 rather than thrown, so Compare receives null for
                // the schema part.
                m_ipTempMessages.AddError(-1, ex.Message);
            }

            return null;
        }

        private string ParseDeTable(string rawString)
        {
            try
            {
                // With no '=', IndexOf gives -1 and the whole string is kept. A null input throws,
                // is caught, and null is returned after a console line.
                return rawString.Substring(rawString.IndexOf("=") + 1);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Data Reviewer" + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Splits a "dataset/class" name into its two parts and returns the dataset. Leading
        /// slashes and everything up to the first '=' are dropped first.
        /// </summary>
        private string ParseDeFeatureDataset(string rawString, out string outFeatureClass)
        {
            string featuredataset = "";
            String parsedFDName = rawString.TrimStart('/');
            parsedFDName = parsedFDName.Substring(parsedFDName.IndexOf('=') + 1);
            // When no '/' remains, Substring throws, the empty catch swallows it, and the dataset
            // stays "", marking a feature class with no dataset.
            try
            {
                //FD=GDB_1.GDB1.RoadCenterLine/T=GDB_1.GDB1.RoadCenterLine
                featuredataset = parsedFDName.Substring(0, parsedFDName.IndexOf('/'));
            }
            catch { }
            // The class is the text after the next '=', or the whole remainder if none; in
            // "Trans/FC=Roads#Polyline" it is "Roads#Polyline".
            outFeatureClass = parsedFDName.Substring(parsedFDName.IndexOf('=') + 1); ;
            return featuredataset;
        }

        /// <summary>
        /// Returns the dataset name from a feature dataset catalog path, e.g. "/FD=Transport" gives
        /// "Transport". The out value is always "", so callers store an empty class entry.
        /// </summary>
        private string ParseDeFDataset(string rawString, out string outFeatureDataset)
        {
            outFeatureDataset = "";
            String parsedFDName = rawString.TrimStart('/');
            // A path naming a feature class yields "" instead of a dataset name.
            if (parsedFDName.IndexOf("FC=") != -1)
                return "";
            parsedFDName = parsedFDName.Substring(parsedFDName.IndexOf('=') + 1);

            return parsedFDName;
        }

        /// <summary>
        /// Removes the FD=, FC= and OC= markers anywhere in the path and keeps the last '/'
        /// segment. "/FD=Trans/FC=Roads" becomes "Trans/Roads" and then "Roads"; the loop ends
        /// after one pass because no '/' remains.
        /// </summary>
        private string ParseCatalogPath(string path)
        {
            String parsedFDName = path.TrimStart('/');
            parsedFDName = parsedFDName.Replace("FD=", "");
            parsedFDName = parsedFDName.Replace("FC=", "");
            parsedFDName = parsedFDName.Replace("OC=", "");
            while (parsedFDName.Contains('/'))
            {
                parsedFDName = parsedFDName.Substring(parsedFDName.LastIndexOf('/') + 1);
            }
            return parsedFDName;
        }
    }
}
