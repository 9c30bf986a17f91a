/*
 * Compares two geodatabase workspace XML exports, a base schema and a test schema, and writes the
 * differences to an XML report. Compare checks both files with isXMLWorkspace and loads them. It
 * then sets m_blnHasSameWorkspaceType, which AnalyzeDEFeatureDatasetFields reads, and calls
 * GetDifferences, which runs the dataset, table, feature class, domain and topology analyzers in a
 * fixed order. Difference entries are first built as XML strings, and CreateDiffXElement can turn
 * such strings into elements. Every stage polls ITrackCancel: a cancel makes the analyzers return
 * null and makes Compare return 0.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using xrs = ESRI.Production.Reviewer.Engine;

namespace ESRI.Production.Reviewer.Engine
{
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {

        #region Analyzers

        /// <summary>
        /// Pairs feature classes from the two documents by name and returns one Difference XML
        /// string per finding, or null on null input, cancel or exception. The first pass reports
        /// missing and additional field names. The second pass compares the chosen properties of
        /// fields present in both documents. blnFindAdditionalOnly suppresses only the
        /// missing-field entries; property mismatches are reported either way.
        /// </summary>
        private string[] AnalyzeDEFeatureDatasetFields(ref XDocument ipInputBaseDoc, ref XDocument ipInputTestDoc,
                                                       bool blnFindAdditionalOnly, ITrackCancel ipTrackCancel)
        {
            try
            {
                if (ipInputBaseDoc == null || ipInputTestDoc == null)
                    return null;

                // The element type is stored in an xsi:type attribute, so the attribute name must
                // carry this namespace or the type filter below would match nothing.
                XNamespace xsi = @"http://www.w3.org/2001/XMLSchema-instance";
                String[] arrDeProperties = {"Name","Type","IsNullable","Length",
                                                "Precision","Scale","Required","DefaultValue",
                                                "DomainName"};

                // When the two workspace types differ, these three properties are dropped from the
                // compared set, so their differences are never reported. Except keeps the order of
                // the first array, so the nine properties become Name, Type, IsNullable, Required,
                // DefaultValue and DomainName.
                String[] arrInvalidPropertiesForFGDB = {"Length", "Precision", "Scale"};

                if (m_blnHasSameWorkspaceType == false)
                {
                    arrDeProperties = Enumerable.Except<String>(arrDeProperties,arrInvalidPropertiesForFGDB).ToArray<String>();
                }

                // Joins DataElements by their Name value and keeps a pair only when both are
                // DEFeatureClass, both have Fields and both have the same ShapeType text. A name
                // that occurs twice in one document gives one ChildResult for each matching pair.
                // ChildA and ChildB wrap each side's FieldArray. The wrapping ShapeType element
                // holds the original one, so child.Element("ShapeType").Value yields the base
                // shape text.
                XElement input = new XElement("ChildrenResult",
                                              from DataElement1 in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                              join DataElement2 in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                                     on DataElement1.Value("Name") equals DataElement2.Value("Name")
                                              where (string)DataElement1.Attribute(xsi + "type") == "esri:DEFeatureClass"
                                                    && (string)DataElement2.Attribute(xsi + "type") == "esri:DEFeatureClass"
                                                    // skip if there are no fields
                                                    && DataElement1.Element("Fields") != null
                                                    && DataElement2.Element("Fields") != null
                                                    // are shapes the same?
                                                    && DataElement1.Element("ShapeType").Value == DataElement2.Element("ShapeType").Value
                                              select (new XElement("ChildResult",
                                                                   new XElement("Name", DataElement1.Value("Name")),
                                                                   new XElement("Name", DataElement2.Value("Name")),
                                                                   new XElement("CatalogPath", DataElement1.Value("Name")),
                                                                   new XElement("CatalogPath", DataElement2.Value("Name")),
                                                                   new XElement("ChildA", DataElement1.Element("Fields").Element("FieldArray")),
                                                                   new XElement("ChildB", DataElement2.Element("Fields").Element("FieldArray")),
                                                                   new XElement("ShapeType", DataElement1.Element("ShapeType")),
                                                                   new XElement("ShapeType", DataElement2.Element("ShapeType")))));

                // Collects the strings from both passes in the order they are found: missing and
                // additional entries for every pair first, then all mismatches.
                ArrayList diffs = new ArrayList();

                // check for additional and missing fields in all featureclasses
                foreach (XElement child in input.Descendants("ChildResult"))
                {
                    if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;

                    String DsName = child.Value("Name");

                    // Each list holds distinct names in document order. Names for which
                    // isFieldPseudo returns true are left out, so they are never reported as
                    // missing or additional.
                    List<String> lstFieldNames1 = new List<String>();
                    List<String> lstFieldNames2 = new List<String>();
                    String strAdditionalOrMissingFieldName = null;

                    // create an array of names first. Simplifies the logic later
                    foreach (XElement fieldXElementInFieldArray in child.Element("ChildA").Element("FieldArray").Elements("Field"))
                    {
                        if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;

                        strAdditionalOrMissingFieldName = fieldXElementInFieldArray.Value("Name");

                        if (lstFieldNames1.Contains(strAdditionalOrMissingFieldName) == false && isFieldPseudo(strAdditionalOrMissingFieldName) == false)
                            lstFieldNames1.Add(strAdditionalOrMissingFieldName);
                    }

                    foreach (XElement fieldXElementInFieldArray in child.Element("ChildB").Element("FieldArray").Elements("Field"))
                    {
                        if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;

                        strAdditionalOrMissingFieldName = fieldXElementInFieldArray.Value("Name");

                        if (lstFieldNames2.Contains(strAdditionalOrMissingFieldName) == false && isFieldPseudo(strAdditionalOrMissingFieldName) == false)
                            lstFieldNames2.Add(strAdditionalOrMissingFieldName);
                    }

                    foreach (var X in lstFieldNames1)
                    {
                        if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;

                        // Example: base {A, B} and test {B, C} give "Missing A" here and
                        // "Additional C" in the next loop, while B is left to the property
                        // comparison in the second pass.
                        if (lstFieldNames2.Contains(X) == true || blnFindAdditionalOnly == true)
                            continue;
                        
                        // Only missing fields are processed at this point
                        String missingFieldName = X;

                        // The field name and DsName are appended without escaping, unlike the Base
                        // and Test values in the mismatch entry.
                        StringBuilder missingSb = new StringBuilder("<Difference><Type>Missing FeatureClass Field</Type>");

                        missingSb.Append("<Category>FeatureClass</Category>");

                        missingSb.Append("<Message>Missing Field ").Append(missingFieldName).Append(" in Feature Class ");
                        missingSb.Append("</Message>");

                        missingSb.Append("<CatalogPath>").Append(DsName).Append("</CatalogPath>");

                        // GetShape reduces the geometry type to Point, Polyline or Polygon for the
                        // report.
                        missingSb.Append("<ShapeType>").Append(GetShape(child.Element("ShapeType").Value)).Append("</ShapeType>");

                        missingSb.Append("<Field>").Append(missingFieldName).Append("</Field>");

                        missingSb.Append("</Difference>");

                        diffs.Add(missingSb.ToString());
                    }

                    // Additional fields are reported whatever blnFindAdditionalOnly is set to.
                    foreach (var Y in lstFieldNames2)
                    {
                        if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;

                        if (lstFieldNames1.Contains(Y) == true)
                            continue;

                        // it's an additional field
                        String additionalFieldName = Y;

                        StringBuilder addSb = new StringBuilder("<Difference><Type>Additional FeatureClass Field</Type>");

                        addSb.Append("<Category>FeatureClass</Category>");

                        addSb.Append("<Message>Additional Field ").Append(additionalFieldName).Append(" in Feature Class ");
                        addSb.Append("</Message>");

                        addSb.Append("<CatalogPath>").Append(DsName).Append("</CatalogPath>");

                        addSb.Append("<ShapeType>").Append(GetShape(child.Element("ShapeType").Value)).Append("</ShapeType>");

                        addSb.Append("<Field>").Append(additionalFieldName).Append("</Field>");

                        addSb.Append("</Difference>");

                        diffs.Add(addSb.ToString());
                    }

                }
                // compare all fields for difference
                foreach (XElement child in input.Descendants("ChildResult"))
                {
                    if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;

                    string DsName = child.Value("Name");
                    // Each dictionary maps a field name to its property-to-value map. The first
                    // Field with a given name wins, and later duplicates are ignored.
                    Dictionary<String, Dictionary<String, String>> dictInputBaseFieldProperties = new Dictionary<string, Dictionary<String, String>>();
                    Dictionary<String, Dictionary<String, String>> dictInputTestFieldProperties = new Dictionary<string, Dictionary<String, String>>();

                    // process the Base Fields
                    foreach (XElement fieldXElementInFieldArray in child.Element("ChildA").Descendants("FieldArray").Descendants("Field"))
                    {
                        if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;

                        String fieldName = fieldXElementInFieldArray.Value("Name");

                        if (dictInputBaseFieldProperties.ContainsKey(fieldName) == false)
                        {
                            Dictionary<String, String> dictProperties = new Dictionary<String, String>();

                            // loop thru field properties

                            foreach (String arrDeProperty in arrDeProperties)
                            {
                                if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;

                                // DomainName is read from a nested Domain element. With no Domain
                                // it is "", so two fields without domains compare equal. A Domain
                                // that has no DomainName child gives null through the
                                // XElement-to-string conversion, and null differs from "".
                                if (arrDeProperty.Equals("DomainName"))
                                {
                                    if (fieldXElementInFieldArray.Element("Domain") != null)
                                        dictProperties.Add(arrDeProperty, (String)fieldXElementInFieldArray.Element("Domain").Element("DomainName"));
                                    else
                                        dictProperties.Add(arrDeProperty, "");
                                }
                                else
                                {
                                    // Every other property is read straight from the field element
                                    // using the property name as the child name.
                                    dictProperties.Add(arrDeProperty, fieldXElementInFieldArray.Value(arrDeProperty));
                                }
                            }
                            // add the fields and collection of properties/value dictionary
                            dictInputBaseFieldProperties.Add(fieldName, dictProperties);
                        }
                    }

                    // process the Test Fields
                    foreach (XElement fieldXElementInFieldArray in child.Element("ChildB").Descendants("FieldArray").Descendants("Field"))
                    {
                        if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;

                        String fieldName = fieldXElementInFieldArray.Value("Name");

                        if (dictInputTestFieldProperties.ContainsKey(fieldName) == false)
                        {
                            Dictionary<String, String> dictProperties = new Dictionary<String, String>();

                            // loop thru field properties

                            foreach (String arrDeProperty in arrDeProperties)
                            {
                                if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;

                                if (arrDeProperty.Equals("DomainName"))
                                {
                                    if (fieldXElementInFieldArray.Element("Domain") != null)
                                        dictProperties.Add(arrDeProperty, (String)fieldXElementInFieldArray.Element("Domain").Element("DomainName"));
                                    else
                                        dictProperties.Add(arrDeProperty, "");
                                }
                                else
                                {
                                    dictProperties.Add(arrDeProperty, fieldXElementInFieldArray.Value(arrDeProperty));
                                }
                            }
                            // add the fields and collection of properties/value dictionary
                            dictInputTestFieldProperties.Add(fieldName, dictProperties);
                        }
                    }

                    // Only base field names are walked, because fields that exist only in the test
                    // document were already reported in the first pass. Both property maps were
                    // built from the same arrDeProperties, so indexing dictTestData with a base
                    // key cannot miss.
                    foreach (String dictBaseFieldKey in dictInputBaseFieldProperties.Keys)
                    {
                        if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;

                        // if field exists in Test, compare the properties
                        if (dictInputTestFieldProperties.ContainsKey(dictBaseFieldKey) == true)
                        {
                            // -------- process the field compare
                            Dictionary<String, String> dictBaseData = dictInputBaseFieldProperties[dictBaseFieldKey];
                            Dictionary<String, String> dictTestData = dictInputTestFieldProperties[dictBaseFieldKey];

                            foreach (String dictBaseProperties in dictBaseData.Keys)
                            {
                                if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;

                                String valBase = dictBaseData[dictBaseProperties];
                                String valTest = dictTestData[dictBaseProperties];

                                // String inequality is ordinal and case-sensitive: "true" against
                                // "True" is reported as a mismatch, and so are "" against null.
                                if (valBase != valTest)
                                {
                                    StringBuilder compSb = new StringBuilder("<Difference><Type>FeatureClass Field Mismatch</Type>");

                                    compSb.Append("<Category>FeatureClass</Category>");

                                    compSb.Append("<Message>Feature Class field ").Append(dictBaseFieldKey).Append(" has mismatch with ");
                                    compSb.Append(dictBaseProperties);
                                    compSb.Append(" Property");
                                    compSb.Append("</Message>");

                                    compSb.Append("<CatalogPath>").Append(DsName).Append("</CatalogPath>");

                                    compSb.Append("<ShapeType>").Append(GetShape(child.Element("ShapeType").Value)).Append("</ShapeType>");

                                    compSb.Append("<Field>").Append(dictBaseFieldKey).Append("</Field>");

                                    // ------------
                                    compSb.Append("<DifferentValues>");
                                    compSb.Append("<DifferenceType>").Append(dictBaseProperties).Append("</DifferenceType>");
                                    // SecurityElement.Escape turns <, >, &, quotes and apostrophes
                                    // into entities, so property values cannot break the
                                    // hand-built XML.
                                    compSb.Append("<Base>").Append(System.Security.SecurityElement.Escape(valBase)).Append("</Base>");
                                    compSb.Append("<Test>").Append(System.Security.SecurityElement.Escape(valTest)).Append("</Test>");
                                    compSb.Append("</DifferentValues>");

                                    compSb.Append("</Difference>");

                                    diffs.Add(compSb.ToString());
                                }
                            }
                        }
                    }
                }
                // Returns an empty array, not null, when the feature classes match.
                return (String[])diffs.ToArray(typeof(System.String));
            }
            catch (Exception ex)
            {
                // The error is logged in the message list and handed to ExceptionHandler. The
                // method then returns null instead of rethrowing.
                m_ipTempMessages.AddError(-1, ex.Message);
                ExceptionHandler.HandleException("Reviewer Engine", ex);
            }
            return null;
        }

        // check for differences in Features, if Not just the additional ones  
        private XElement GetDifferences(ref XDocument oInputBaseDoc, ref XDocument oInputTestDoc, Boolean findAdditionalOnly, ITrackCancel ipTrackCancel)
        {
            // Builds one Differences element from the analyzers in a fixed order: datasets,
            // tables, feature classes, then domains and topologies unless m_ipIgnoreOptions holds
            // the matching ignore option. Each stage posts a progress message first, and a cancel
            // after any stage returns null.
            try
            {
                if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;
                // buildup the XML for display
                XElement output = new XElement("Differences");
                // FeatureDatasets
                m_ipTempMessages.AddMessage(ReviewerEngineDotNet.GPSchemaCompare_AnalyzingFeatureDatasets);
                XElement[] diffsDE = AnalyzeDEFeatureDatasets(ref oInputBaseDoc, ref oInputTestDoc, findAdditionalOnly, ipTrackCancel);
                if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;
                // XContainer.Add ignores a null argument, so an analyzer that returns null adds
                // nothing.
                output.Add(diffsDE);
                // Tables
                m_ipTempMessages.AddMessage(ReviewerEngineDotNet.GPSchemaCompare_AnalyzingTables);
                XElement[] diffsDT = AnalyzeDETables(ref oInputBaseDoc, ref oInputTestDoc, findAdditionalOnly, ipTrackCancel);
                if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;
                output.Add(diffsDT);
                // FeatureClasses
                m_ipTempMessages.AddMessage(ReviewerEngineDotNet.GPSchemaCompare_AnalyzingFeatureClasses);
                XElement[] diffs = AnalyzeDEFeatureClasses(ref oInputBaseDoc, ref oInputTestDoc, findAdditionalOnly, ipTrackCancel);
                if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;
                output.Add(diffs);

                //Domains
                if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;
                // Skipping domains still posts a message so the log shows that domains were left
                // out on purpose.
                if (!m_ipIgnoreOptions.Contains("IGNORE_DOMAINS"))
                {
                    m_ipTempMessages.AddMessage(ReviewerEngineDotNet.GPSchemaCompare_AnalyzingDomains);
                    XElement[] diffsDomain = AnalyzeDomains(ref oInputBaseDoc, ref oInputTestDoc, findAdditionalOnly, ipTrackCancel);
                    if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;
                    output.Add(diffsDomain);
                }
                else {
                    m_ipTempMessages.AddMessage(ReviewerEngineDotNet.GPSchemaCompare_IgnoringDomains);
                }

                //Topologies
                if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;
                if (!m_ipIgnoreOptions.Contains("IGNORE_DATABASETOPOLOGY"))
                {
                    m_ipTempMessages.AddMessage(ReviewerEngineDotNet.GPSchemaCompare_AnalyzingTopologies);
                    XElement[] diffsTopology = AnalyzeDETopology(ref oInputBaseDoc, ref oInputTestDoc, findAdditionalOnly, ipTrackCancel);
                    if (ipTrackCancel != null && ipTrackCancel.Continue() == false) return null;
                    output.Add(diffsTopology);
                }
                else {
                    m_ipTempMessages.AddMessage(ReviewerEngineDotNet.GPSchemaCompare_IgnoringTopologies);
                }

                return output;
            }
            catch (Exception ex)
            {
                m_ipTempMessages.AddError(-1, ex.Message);
                ExceptionHandler.HandleException("Reviewer Engine", ex);
            }
            return null;
        }

        #endregion

        #region Internal Method
        /// <summary>
        /// Returns -1 when either input is not a workspace XML file, and 0 when cancelled.
        /// Otherwise it returns the number of child nodes under Differences, which is also 0 when
        /// nothing differs. Any exception is passed to ExceptionHandler and rethrown as a new
        /// Exception carrying only its message.
        /// </summary>
        private int Compare(String strInputBaseXml, String strInputTestXml, String strOutputPath, Boolean blnFindAdditionalOnly, ITrackCancel ipTrackCancel)
        {
            int retVal = 0;
            try
            {
                // Check inputs
                if (!isXMLWorkspace(strInputBaseXml)) // Base schema
                {
                    // Inputs are checked in order, base first. A base failure returns before the
                    // test file is examined.
                    m_ipTempMessages.AddError(0, ReviewerEngineDotNet.GpSchemaCompare_InvalidBaseData);
                    retVal = -1;
                    return retVal;
                }
                if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                {
                    retVal = 0;
                    return retVal;
                }
                if (!isXMLWorkspace(strInputTestXml)) // Test schema
                {
                    m_ipTempMessages.AddError(0, ReviewerEngineDotNet.GpSchemaCompare_InvalidTestData);
                    retVal = -1;
                    return retVal;
                }
                if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                {
                    retVal = 0;
                    return retVal;
                }
                // Timers
                Stopwatch s = new Stopwatch();
                s.Start();

                // Load inputs 
                XDocument inputDoc1 = XDocument.Load(strInputBaseXml);
                XDocument inputDoc2 = XDocument.Load(strInputTestXml);
                if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                {
                    retVal = 0;
                    return retVal;
                }

                //Schemas opened are of the same type ?
                String workspaceTypes1 = inputDoc1.Descendants("WorkspaceDefinition").Elements("WorkspaceType").ElementAt<XElement>(0).Value;
                String workspaceTypes2 = inputDoc2.Descendants("WorkspaceDefinition").Elements("WorkspaceType").ElementAt<XElement>(0).Value;
                m_blnHasSameWorkspaceType = workspaceTypes1.ToUpper().Equals(workspaceTypes2.ToUpper());

                XElement diffs = GetDifferences(ref inputDoc1, ref inputDoc2, blnFindAdditionalOnly, ipTrackCancel);
                if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                {
                    retVal = 0;
                    return retVal;
                }
                // GetSchemaElements gets the difference element as well. Its output is placed
                // before the differences in the report.
                XElement displayOutput = GetSchemaElements(ref inputDoc1, ref inputDoc2, diffs, ipTrackCancel);
                if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                {
                    retVal = 0;
                    return retVal;
                }
                
                XElement resultOutput = new XElement("Comparisons");

                // Keeps the text after the last backslash as the file name: "C:\data\base.xml"
                // gives "base.xml". A path with no backslash gives -1, and Substring(0) keeps the
                // whole string.
                int strIndex = strInputBaseXml.LastIndexOf('\\');
                String strInputBaseDataPath = strInputBaseXml.Substring(strIndex + 1);
                resultOutput.SetAttributeValue("ReferenceSchema", strInputBaseDataPath);

                strIndex = strInputTestXml.LastIndexOf('\\');
                String strInputTestDataPath = strInputTestXml.Substring(strIndex + 1);
                resultOutput.SetAttributeValue("RelativeSchema", strInputTestDataPath);

                // Date and time come from two separate reads of DateTime.Now.
                resultOutput.SetAttributeValue("date", DateTime.Now.Date.ToLongDateString());
                resultOutput.SetAttributeValue("time", DateTime.Now.ToLongTimeString());

                resultOutput.Add(displayOutput);
                resultOutput.Add(diffs);
                // Output file
                try
                {
                    // The report always goes to a SchemaCompare subfolder of strOutputPath, which
                    // is created if missing.
                    if (!Directory.Exists(strOutputPath + @"\SchemaCompare"))
                    {
                        Directory.CreateDirectory(strOutputPath + @"\SchemaCompare");
                    }

                    // Passing false for append overwrites any earlier difference.xml.
                    using (StreamWriter writer = new StreamWriter(strOutputPath + @"\SchemaCompare\difference.xml", false, Encoding.Default))
                    {
                        writer.WriteLine("<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>");
                        // The stylesheet instruction points to SchemaCompare.xsl by a relative
                        // href, so it is resolved next to the report file.
                        writer.WriteLine("<?xml-stylesheet type=\"text/xsl\" href=\"SchemaCompare.xsl\"?>");
                        writer.Write(resultOutput.ToString());
                    }
                }
                catch (Exception)
                {
                    // Any failure while creating the folder or writing the file is replaced by a
                    // localized message naming the folder. The outer catch then reports it and
                    // rethrows it again.
                    throw new Exception(String.Format(ReviewerEngineDotNet.GPSchemaCompare_UnableToCreateOuput, strOutputPath + @"\SchemaCompare"));
                }
                s.Stop();

                TimeSpan ts = s.Elapsed;
                // Formats the elapsed time as hours:minutes:seconds.milliseconds. One hour, two
                // minutes, three seconds and 456 ms give "01:02:03.456", and 7 ms shows as "07".
                String strElapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                    ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds);

                m_ipTempMessages.AddMessage(string.Format(ReviewerEngineDotNet.GpSchemaCompare_TimeMessage, strElapsedTime));

                // Counts every child node of Differences. This is the number of difference
                // elements the analyzers added.
                retVal = diffs.Nodes().Count<XNode>();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Reviewer Engine", ex);
                throw new Exception(ex.Message);
            }

            return retVal;
        }
        #region Helper Methods
        /// <summary>
        /// Loads the stylesheet, then transforms the document at xmlPath with no arguments into
        /// outputPath, which is created or overwritten. It returns true on success; any load or
        /// transform error propagates to the caller.
        /// </summary>
        private Boolean xsltTransform(String xmlPath, String xsltPath, String outputPath)
        {
            // This is for transforming XML into XML/text
            XslCompiledTransform xslt = new XslCompiledTransform();
            xslt.Load(xsltPath);
            using (FileStream fs = new FileStream(outputPath, System.IO.FileMode.Create))
            {
                xslt.Transform(new XPathDocument(xmlPath), null, fs);
            }
            return true;
        }

        /// <summary>
        /// Parses each message string into an element, after first turning every ampersand that
        /// does not begin amp;, lt;, gt;, quot; or apos; into &amp;amp;. For example, "A &amp; B"
        /// becomes "A &amp;amp; B" while "&amp;lt;" is left alone, but a numeric reference such as
        /// "&amp;#38;" becomes "&amp;amp;#38;". Returns null for an empty array, and a string that
        /// is not well-formed XML makes XElement.Parse throw.
        /// </summary>
        private XElement[] CreateDiffXElement(ref String[] messages)
        {
            // messages are strings, need to convert them into XML
            // Also need to remove the Ampersands from the strings
            ArrayList newMessages = new ArrayList();

            for (int iDx = 0; iDx < messages.Length; iDx++)
            {
                newMessages.Add(new XElement(XElement.Parse(System.Text.RegularExpressions.Regex.Replace(messages[iDx], "&(?!(amp|lt|gt|quot|apos);)", "&amp;")))); // replace ampersands that are not already escaped

            }
            if (newMessages.Count <= 0)
                return null;

            return (XElement[])newMessages.ToArray(typeof(System.Xml.Linq.XElement));
        }

        /// <summary>
        /// Returns true only when the file exists and its first element has the qualified name
        /// esri:Workspace. A null or empty path, or a missing file, gives false.
        /// </summary>
        private bool isXMLWorkspace(string xmlFile)
        {
            bool blnIsXMLWorkspace = false;
            String[] messages = new String[1];
            if (String.IsNullOrEmpty(xmlFile))
            {
                blnIsXMLWorkspace = false;
                messages[0] = ReviewerEngineDotNet.GPSchemaCompare_NoXMLFileSelected;
                CreateDiffXElement(ref messages);
            }
            else
            {    // Make sure we are opening a workspace xml
                FileInfo f = new FileInfo(xmlFile);
                if (f.Exists)
                {
                    XmlTextReader textReader = new XmlTextReader(xmlFile);
                    // With no resolver, external DTDs and entities referenced by the file are not
                    // fetched while reading the start element.
                    textReader.XmlResolver = null;
                    blnIsXMLWorkspace = textReader.IsStartElement("esri:Workspace");
                    textReader = null;
                }
            }
            return blnIsXMLWorkspace;
        }

        /// <summary>
        /// Maps a geometry type name to the shape label used in reports. Point and Multipoint give
        /// "Point", Line, Path and Polyline give "Polyline", and Polygon and any other value,
        /// including null, give "Polygon".
        /// </summary>
        private string GetShape(string strTypeName)
        {
            try
            {
                String strShape = "";
                switch (strTypeName)
                {
                    case "esriGeometryPoint":
                    case "esriGeometryMultipoint":
                        strShape = "Point";
                        break;
                    case "esriGeometryLine":
                    case "esriGeometryPath":
                    case "esriGeometryPolyline":
                        strShape = "Polyline";
                        break;
                    case "esriGeometryPolygon":
                        strShape = "Polygon";
                        break;
                    default:
                        strShape = "Polygon";
                        break;
                }
                return strShape;
            }
            catch (Exception ex)
            {
                m_ipTempMessages.AddError(-1, ex.Message);
                ExceptionHandler.HandleException("Reviewer Engine", ex);
            }
            return null;
        }

        /// <summary>
        /// Maps a data element xsi:type to a display name: feature class, table or dataset. Any
        /// other value gives "".
        /// </summary>
        private String GetMissingType(String strTypeName)
        {
            try
            {
                String strType = "";
                switch (strTypeName)
                {
                    case "esri:DEFeatureClass":
                        strType = "Feature Class";
                        break;
                    case "esri:DETable":
                        strType = "Table";
                        break;
                    case "esri:DEFeatureDataset":
                        strType = "Dataset";
                        break;
                    default:
                        strType = "";
                        break;
                }
                return strType;
            }
            catch (Exception ex)
            {
                m_ipTempMessages.AddError(-1, ex.Message);
                ExceptionHandler.HandleException("Reviewer Engine", ex);
            }
            return null;
        }
        #endregion

        #endregion
    }
}
