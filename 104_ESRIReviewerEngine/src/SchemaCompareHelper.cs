/*
 * Runs a geodatabase schema comparison as a geoprocessing step and turns the result into an HTML
 * report. The public Compare collects the ignore options into a set, delegates the actual diff to
 * an overload that returns a difference count, then unpacks an embedded "SchemaCompare" zip into
 * the output folder and runs an XSLT to render difference.xml as difference.htm. The helpers build
 * <Difference> XML strings for feature datasets whose properties or spatial references disagree
 * between base and test. Errors are reported through the message object that Compare stores in
 * m_ipTempMessages for the duration of one call, so helpers that report errors must run inside
 * that call.
 */
using System;
using System.Xml.Linq;
using System.Xml.XPath;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;


using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Implements the GeodatabaseSchemaCompare geoprocessing tool in C#.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ReviewerEngine.DotNet.SchemaCompareHelper")]
    [Guid("C0D9B507-C169-433F-80EE-0DEF915B091D")]
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {
        #region Member Variables

        /// <summary>
        /// Text of each ignore option passed to Compare; rebuilt from scratch on every call, so
        /// options never carry over between runs.
        /// </summary>
        private HashSet<string> m_ipIgnoreOptions;
        /// <summary>
        /// When false, AnalyzeDEFeatureDatasets drops "CanVersion" from the properties it compares.
        /// </summary>
        private bool m_blnHasSameWorkspaceType;
        /// <summary>
        /// Message sink for the current Compare call; set at its start and cleared in its finally
        /// block.
        /// </summary>
        private IGPMessages m_ipTempMessages;

        #endregion


        /// <summary>
        /// Returns true only when the comparison ran and found at least one difference.
        /// Cancellation, an invalid schema (count -1), zero differences or an exception all return
        /// false, so callers can't tell "no differences" from failure by the return value alone.
        /// </summary>
        public bool Compare(string strInputBaseSchema, string strInputTestSchema, string strPath, IEnumGPValue ipIgnoreOptions, bool blnIgnoreAdditiontoTest, IGPMessages ipMessages, ITrackCancel ipTrackCancel)
        {
            try
            {
                m_ipTempMessages = ipMessages;

                // Get all ignore options as a string hash set.
                m_ipIgnoreOptions = new HashSet<string>();
                // A null enumerator simply means no ignore options; the set stays empty.
                if (ipIgnoreOptions != null)
                {
                    // Reset rewinds the enumerator so every option is read even if it was
                    // enumerated before.
                    ipIgnoreOptions.Reset();
                    IGPValue ipIgnoreOption = ipIgnoreOptions.Next();
                    while (ipIgnoreOption != null)
                    {
                        if ((ipTrackCancel != null) && (!ipTrackCancel.Continue()))
                        {
                            return false;
                        }
                        m_ipIgnoreOptions.Add(ipIgnoreOption.GetAsText());
                        ipIgnoreOption = ipIgnoreOptions.Next();
                    }
                }

                // The overload does the real comparison; -1 signals input that isn't a valid XML
                // schema, otherwise the value is the number of differences found.
                int intDiffCount = Compare(strInputBaseSchema, strInputTestSchema, strPath, blnIgnoreAdditiontoTest, ipTrackCancel);

                if ((ipTrackCancel != null) && (!ipTrackCancel.Continue()))
                {
                    return false;
                }

                // Reads the assembly's embedded resource table and scans it for the entry that
                // holds the report package bytes.
                System.Collections.IDictionaryEnumerator enumerator = new ResourceSet(GetType().Assembly.GetManifestResourceStream("ESRI.Reviewer.Engine.ReviewerEngineDotNet.resources")).GetEnumerator();

                while (enumerator.MoveNext())
                {
                    if ((ipTrackCancel != null) && (!ipTrackCancel.Continue()))
                    {
                        return false;
                    }

                    // Keys are compared case-insensitively by upper-casing both sides, so
                    // "schemacompare" also matches.
                    if (enumerator.Key.ToString().ToUpper() == "SchemaCompare".ToUpper())
                    {
                        // Write temp file and extract package.
                        SystemUtilitiesClass ipSystemUtilities = new SystemUtilitiesClass();
                        // The zip is written to a fresh temp directory; if that directory doesn't
                        // exist afterwards, the run stops with an error rather than writing
                        // elsewhere.
                        string strTempDir = ((ISystemUtilities)ipSystemUtilities).CreateTempDir();
                        if (!(Directory.Exists(strTempDir)))
                        {
                            m_ipTempMessages.AddError(-1, string.Format(ReviewerEngineDotNet.GPSchemaCompare_UnableToCreateTempDirectory, strTempDir));
                            return false;
                        }
                        // The package is saved to disk first because the zip archive object opens
                        // a file path, then extracted into strPath. Extraction must precede the
                        // transform, which reads SchemaCompare.xsl from under strPath.
                        string strFilePath = strTempDir + @"\SchemaCompare.zip";
                        File.WriteAllBytes(strFilePath, (byte[])enumerator.Value);

                        // Open and extract the zip file
                        ZipArchiveClass ipZipArchive = new ZipArchiveClass();
                        ((IZipArchive)ipZipArchive).OpenArchive(strFilePath);
                        ((IZipArchive)ipZipArchive).Extract(strPath);
                        // Only the first matching resource is extracted.
                        break;
                    }
                }
                // Check Diff Count.
                if (intDiffCount == -1)
                {
                    m_ipTempMessages.AddError(0, ReviewerEngineDotNet.GPSchemaCompare_NotValidXMLSchema);
                }
                else
                {
                    // Renders strPath\SchemaCompare\difference.xml through the extracted
                    // stylesheet into difference.htm in the same folder.
                    xsltTransform(strPath + @"\SchemaCompare\difference.xml", strPath + @"\SchemaCompare\SchemaCompare.xsl", strPath + @"\SchemaCompare\difference.htm");
                    m_ipTempMessages.AddMessage(string.Format(ReviewerEngineDotNet.GPSchemaCompare_DifferencesCount, intDiffCount.ToString()));
                    m_ipTempMessages.AddMessage(string.Format(ReviewerEngineDotNet.GPSchemaCompare_OutputFilesLocation, strPath));
                }
                if (intDiffCount > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported as an error message and the method falls through to
                // return false.
                m_ipTempMessages.AddError(-1, ex.Message);
            }
            finally
            {
                // Cleared even on early returns, so the message object isn't held after the call.
                m_ipTempMessages = null;
            }
            return false;
        }


        /// <summary>
        /// Replaces the raw well-known text between &lt;Base&gt;&lt;/Base&gt; and then between
        /// &lt;Test&gt;&lt;/Test&gt; with short HTML naming the coordinate systems. For example,
        /// PROJCS["NAD_1983_UTM_Zone_10N",GEOGCS["GCS_North_American_1983",...] becomes
        /// "&lt;b&gt;Projected Coordinate System:
        /// &lt;/b&gt;NAD_1983_UTM_Zone_10N&lt;br/&gt;&lt;b&gt;Geographic Coordinate System:
        /// &lt;/b&gt;GCS_North_American_1983&lt;br/&gt;".
        /// </summary>
        private string ParseSpatialReferenceMessage(string strSRMessage)
        {
            string outputMessage = "";

            // Adding 6 skips the six characters of "<Base>" (and of "<Test>" later), so the range
            // covers only the WKT.
            int intTagStart = strSRMessage.IndexOf("<Base>") + 6;
            int intTagEnd = strSRMessage.IndexOf("</Base>");

            // Iterate twice, once for base, once for test.
            for (int i = 0; i < 2; i++)
            {
                string strSRString = strSRMessage.Substring(intTagStart, intTagEnd - intTagStart);

                // Get the named parameters from the well-known text.
                if (strSRString.Contains("PROJCS"))
                {
                    outputMessage += "<b>Projected Coordinate System: </b>";
                    // Adding 8 skips PROJCS[" (six letters, a bracket and a quote); the name runs
                    // to the next double quote. GEOGCS uses the same offset and PROJECTION uses 12
                    // for the same reason.
                    int intIndexOffset = strSRString.IndexOf("PROJCS") + 8;
                    int intProjNameEnd = strSRString.IndexOf('"', intIndexOffset);
                    outputMessage += strSRString.Substring(intIndexOffset, intProjNameEnd - intIndexOffset);
                    outputMessage += "<br/>";
                }

                if (strSRString.Contains("GEOGCS"))
                {
                    outputMessage += "<b>Geographic Coordinate System: </b>";
                    int intIndexOffset = strSRString.IndexOf("GEOGCS") + 8;
                    int intProjNameEnd = strSRString.IndexOf('"', intIndexOffset);
                    outputMessage += strSRString.Substring(intIndexOffset, intProjNameEnd - intIndexOffset);
                    outputMessage += "<br/>";
                }

                if (strSRString.Contains("PROJECTION"))
                {
                    outputMessage += "<b>Projection: </b>";
                    int intIndexOffset = strSRString.IndexOf("PROJECTION") + 12;
                    int intProjNameEnd = strSRString.IndexOf('"', intIndexOffset);
                    outputMessage += strSRString.Substring(intIndexOffset, intProjNameEnd - intIndexOffset);
                    outputMessage += "<br/>";
                }

                // The text is swapped only if at least one keyword was found; otherwise the raw
                // WKT stays in place.
                if (!string.IsNullOrEmpty(outputMessage))
                {
                    strSRMessage = strSRMessage.Replace(strSRMessage.Substring(intTagStart, intTagEnd - intTagStart), outputMessage);
                    outputMessage = "";
                }

                // Test positions are looked up again after the Base replacement because that
                // replacement changes the string's length.
                intTagStart = strSRMessage.IndexOf("<Test>") + 6;
                intTagEnd = strSRMessage.IndexOf("</Test>");
            }

            return strSRMessage;
        }

        /// <summary>
        /// Returns "" instead of null both when the element is missing and when it lacks the
        /// attribute, so callers can concatenate or compare without null checks.
        /// </summary>
        private string AttributeValueNull(XElement element, string attributeName)
        {
            if (element == null)
            {
                return "";
            }

            XAttribute attribute = element.Attribute(attributeName);

            if (attribute != null)
            {
                return attribute.Value;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Compares feature datasets that appear in both documents under the same Name and returns
        /// the differences as XElements, or null when there are none, when either document is null,
        /// on cancellation, or on an exception.
        /// </summary>
        private XElement[] AnalyzeDEFeatureDatasets(ref XDocument ipInputBaseDoc, ref XDocument ipInputTestDoc, bool blnFindAdditionalOnly, ITrackCancel ipTrackCancel)
        {
            if ((ipInputBaseDoc == null) || (ipInputTestDoc == null))
            {
                return null;
            }

            try
            {
                // Dataset kinds are identified by the xsi:type attribute, which lives in the XML
                // Schema instance namespace.
                var xmlns = (XNamespace)"http://www.w3.org/2001/XMLSchema-instance";
                List<XElement> ipFeatureDatasetDifferencesList = new List<XElement>();

                // One pass of the query below runs per property; each mismatch yields one
                // <Difference> string naming the property with both values.
                string[] strFeatureDatasetProperties = new string[] { "Name", "DatasetType", "Versioned", "CanVersion" };
                string[] strAdditionalTests = new string[] { "CanVersion" };
                if (!m_blnHasSameWorkspaceType)
                {
                    strFeatureDatasetProperties = strFeatureDatasetProperties.Except(strAdditionalTests).ToArray();
                }

                ArrayList ipConsolidatedStringArray = new ArrayList();
                foreach (string strDeFeatureDatasetProperty in strFeatureDatasetProperties)
                {

                    if ((ipTrackCancel != null) && (!ipTrackCancel.Continue()))
                    {
                        return null;
                    }

                    // The join pairs base and test DataElements with equal Name values; only pairs
                    // where both are typed esri:DEFeatureDataset and the property values differ
                    // produce output. A name that appears more than once in a document pairs with
                    // every match on the other side.
                    string[] strTempArray = (from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                             join b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement") on XElementExtension.Value(a, "Name") equals XElementExtension.Value(b, "Name")
                                             where
                                 (string)a.Attribute(xmlns + "type") == "esri:DEFeatureDataset" && (string)b.Attribute(xmlns + "type") == "esri:DEFeatureDataset" && XElementExtension.Value(a, strDeFeatureDatasetProperty) != XElementExtension.Value(b, strDeFeatureDatasetProperty)
                                             select string.Format("<Difference><Type>Feature Dataset has mismatch with {0} Property</Type><Category>Dataset</Category><Message>FeatureDataset Property Mismatch</Message><CatalogPath>{1}</CatalogPath><FeatureDataset>{1}</FeatureDataset><DifferentValues><DifferenceType>{0}</DifferenceType><Base>{2}</Base><Test>{3}</Test></DifferentValues></Difference>", strDeFeatureDatasetProperty, XElementExtension.Value(a, "Name"), XElementExtension.Value(a, strDeFeatureDatasetProperty), XElementExtension.Value(b, strDeFeatureDatasetProperty))).ToArray();


                    if (strTempArray.Length > 0)
                    {
                        ipConsolidatedStringArray.AddRange(strTempArray);
                    }
                }
                // Strings from all property passes are gathered first so they are converted to
                // elements in one CreateDiffXElement call.
                string[] ipStringArray = (string[])ipConsolidatedStringArray.ToArray(typeof(string));
                if (ipStringArray.Length > 0)
                {
                    ipFeatureDatasetDifferencesList.AddRange(CreateDiffXElement(ref ipStringArray));
                }

                // Compare SpatialReferences.
                string[] ipSpatialReferencesStringArray = (from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                                           join b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement") on XElementExtension.Value(a, "Name") equals XElementExtension.Value(b, "Name")
                                                           where
                               (string)a.Attribute(xmlns + "type") == "esri:DEFeatureDataset" && (string)b.Attribute(xmlns + "type") == "esri:DEFeatureDataset" && (string)a.Elements("SpatialReference").Elements("WKT").FirstOrDefault() != (string)b.Elements("SpatialReference").Elements("WKT").FirstOrDefault()
                                                           select string.Format("<Difference><Type>FeatureDataset Property Mismatch</Type><Category>Dataset</Category><Message>Feature Dataset has mismatch with SpatialReference Property</Message><CatalogPath>{0}</CatalogPath><FeatureDataset>{0}</FeatureDataset><DifferentValues><DifferenceType>SpatialReference</DifferenceType><Base>{1}</Base><Test>{2}</Test></DifferentValues></Difference>", XElementExtension.Value(a, "Name"), (string)a.Elements("SpatialReference").Elements("WKT").FirstOrDefault(), (string)b.Elements("SpatialReference").Elements("WKT").FirstOrDefault())).ToArray();

                if (ipSpatialReferencesStringArray.Length > 0)
                {
                    // Each message's raw WKT is replaced with readable coordinate-system names
                    // before conversion to elements.
                    for (int intIndex = 0; intIndex < ipSpatialReferencesStringArray.Length; intIndex++)
                    {
                        ipSpatialReferencesStringArray[intIndex] = ParseSpatialReferenceMessage(ipSpatialReferencesStringArray[intIndex]);
                    }

                    ipFeatureDatasetDifferencesList.AddRange(CreateDiffXElement(ref ipSpatialReferencesStringArray));
                }

                if (ipFeatureDatasetDifferencesList.Count > 0)
                {
                    return ipFeatureDatasetDifferencesList.ToArray();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Relies on Compare having set m_ipTempMessages, since errors are reported through
                // it.
                m_ipTempMessages.AddError(-1, ex.Message);
            }            
            return null;
        }
    }
}
