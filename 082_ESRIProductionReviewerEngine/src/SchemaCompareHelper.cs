/*
 * Compares a base and a test schema through a five-argument Compare overload that returns a
 * difference count, then writes the report files and messages for a geoprocessing caller. The
 * public Compare fills the ignore-option set and stores the caller's message sink before calling
 * that overload, and clears the sink in its finally block. It then extracts an embedded
 * SchemaCompare zip into the output path and runs its XSL over difference.xml to produce
 * difference.htm. ParseSpatialReferenceMessage rewrites the Base and Test sections of a spatial
 * reference message into labelled HTML lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.Xml.Xsl;
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
    [Guid("C0D9B507-C169-433F-80EE-0DEF915B091D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ReviewerEngine.DotNet.SchemaCompareHelper")]
    [ComVisible(true)]
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {
        /// <summary>
        /// Ignore options as text taken from the GP value enumeration; a HashSet, so duplicate
        /// values collapse to one entry, and it is rebuilt empty on every call, so a null
        /// enumeration leaves nothing ignored.
        /// </summary>
        private HashSet<string> m_ipIgnoreOptions;
        private bool m_blnHasSameWorkspaceType;
        /// <summary>
        /// Holds the caller's message sink only for the duration of Compare; every error and
        /// message in that method goes through it.
        /// </summary>
        private IGPMessages m_ipTempMessages;

        /// <summary>
        /// compares the two workspaces
        /// </summary>
        public Boolean Compare(string strInputBaseSchema, string strInputTestSchema, string strPath, IEnumGPValue ipIgnoreOptions, bool blnIgnoreAdditiontoTest, IGPMessages ipMessages, ITrackCancel ipTrackCancel)
        {
            // Returns true only when the count is above zero and no cancel or exception occurred;
            // zero differences, an invalid schema (-1), cancellation or an exception all end in
            // false.
            try
            {
                m_ipTempMessages = ipMessages;

                m_ipIgnoreOptions = new HashSet<string>();
                if (ipIgnoreOptions != null)
                {
                    // Reset so the enumeration starts at its first value even if the caller
                    // already advanced it.
                    ipIgnoreOptions.Reset();
                    IGPValue ipDifferenceType;
                    for (ipDifferenceType = ipIgnoreOptions.Next(); ipDifferenceType != null; ipDifferenceType = ipIgnoreOptions.Next())
                    {
                        // Cancellation is checked before each value is added, so a cancelled run
                        // returns false without calling the comparison.
                        if (ipTrackCancel != null && (ipTrackCancel.Continue() == false))
                        {
                            return false;
                        }
                        m_ipIgnoreOptions.Add(ipDifferenceType.GetAsText());
                    }
                }
                // A result of -1 marks an input the XSL could not read as a schema, handled below.
                int iDifferences = Compare(strInputBaseSchema, strInputTestSchema, strPath, blnIgnoreAdditiontoTest, ipTrackCancel);
                if ((ipTrackCancel != null) && (ipTrackCancel.Continue() == false))
                {
                    return false;
                }
                //Extract schemapack at the output path for writing out the messages from the xsl
                Assembly thisExe;
                thisExe = GetType().Assembly;
                // Reads the embedded resource file; the ResourceSet lets its entries be enumerated
                // by key.
                Stream file = thisExe.GetManifestResourceStream("ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.resources");
                System.Resources.ResourceSet resources = new System.Resources.ResourceSet(file);
                IDictionaryEnumerator iEnumerator = resources.GetEnumerator();
                while (iEnumerator.MoveNext())
                {
                    if (ipTrackCancel != null && (ipTrackCancel.Continue() == false))
                    {
                        return false;
                    }
                    // The key match is case-insensitive because both sides are upper-cased.
                    if (iEnumerator.Key.ToString().ToUpper() == "SchemaCompare".ToUpper())
                    {
                        string tempDir = SystemUtilities.CreateTempDir(); // Create a temp directory to work on.

                        // A failed temp directory is detected only by its absence; the error is
                        // reported and the run returns false.
                        if (!Directory.Exists(tempDir))
                        {
                            m_ipTempMessages.AddError(-1, string.Format(ReviewerEngineDotNet.GPSchemaCompare_UnableToCreateTempDirectory, tempDir));
                            return false;
                        }

                        string tempZipFilePath = tempDir + "\\SchemaCompare.zip";
                        // The resource value is cast to a byte array and written out as a zip
                        // file.
                        File.WriteAllBytes(tempZipFilePath, (byte[])iEnumerator.Value);

                        IZipArchive ipZipArchive = new ESRI.ArcGIS.esriSystem.ZipArchiveClass();
                        ipZipArchive.OpenArchive(tempZipFilePath);
                        // Only the first matching entry is extracted, then the loop ends; the
                        // transform below expects the SchemaCompare folder with difference.xml and
                        // SchemaCompare.xsl under strPath.
                        ipZipArchive.Extract(strPath);
                        break;
                    }
                }

                //if an invalid schema we need to let the user know that the xsl had a problem reading the xml input.
                if (iDifferences == -1)
                {
                    // The zip has already been extracted at this point, but no transform runs and
                    // no count is reported.
                    m_ipTempMessages.AddError(0, ReviewerEngineDotNet.GPSchemaCompare_NotValidXMLSchema);
                }
                else
                {
                    //Run the output through an xsl and generate a mixture of the xml output plus the html output for easy
                    //reading when checking out the xsl output.
                    xsltTransform(strPath + "\\SchemaCompare\\difference.xml", strPath + "\\SchemaCompare\\SchemaCompare.xsl", strPath + "\\SchemaCompare\\difference.htm");
                    // The count and output location are reported only after the HTML has been
                    // generated.
                    m_ipTempMessages.AddMessage(string.Format(ReviewerEngineDotNet.GPSchemaCompare_DifferencesCount, iDifferences.ToString()));
                    m_ipTempMessages.AddMessage(string.Format(ReviewerEngineDotNet.GPSchemaCompare_OutputFilesLocation, strPath));
                }

                if (iDifferences > 0)
                {
                    return true;
                }
            }
            catch (Exception cm)
            {
                // The exception text goes to the GP messages before the common handler runs;
                // control then falls through to return false.
                m_ipTempMessages.AddError(-1, cm.Message);
                ExceptionHandler.HandleException("Reviewer Engine", cm);
            }
            finally
            {
                // Cleared so the helper keeps no reference to the caller's messages after
                // returning.
                m_ipTempMessages = null;
            }

            return false;
        }


        // Get Projeciton or Geographic coordinate system
        private string ParseSpatialReferenceMessage(string strSRMessage)
        {
            // Expects a message with a Base section followed by a Test section; the loop runs once
            // for each.
            string strParsedMessage = "";
            int pos1 = strSRMessage.IndexOf("<Base>") + "<Base>".Length;
            int pos2 = strSRMessage.IndexOf("</Base>");
            // For a section holding PROJCS["A",GEOGCS["B",...,PROJECTION["C"], the pass builds the
            // Projected, Geographic and Projection lines with A, B and C, each ending in a line
            // break.
            for (int i = 0; i < 2; i++)
            {
                string tempMsg = strSRMessage.Substring(pos1, pos2 - pos1);
                if (tempMsg.Contains("PROJCS"))
                {
                    strParsedMessage += @"<b>Projected Coordinate System: </b>";
                    // Adding the length of the keyword plus its opening bracket and quote moves
                    // past them to the first character of the name; the next quote ends it.
                    int position1 = tempMsg.IndexOf("PROJCS") + "PROJCS[\"".Length;
                    int position2 = tempMsg.IndexOf('"', position1);
                    strParsedMessage += tempMsg.Substring(position1, position2 - position1);
                    strParsedMessage += @"<br/>";
                }
                if (tempMsg.Contains("GEOGCS"))
                {
                    strParsedMessage += @"<b>Geographic Coordinate System: </b>";
                    int position1 = tempMsg.IndexOf("GEOGCS") + "GEOGCS[\"".Length;
                    int position2 = tempMsg.IndexOf('"', position1);
                    strParsedMessage += tempMsg.Substring(position1, position2 - position1);
                    strParsedMessage += @"<br/>";
                }
                if (tempMsg.Contains("PROJECTION"))
                {
                    strParsedMessage += @"<b>Projection: </b>";
                    int position1 = tempMsg.IndexOf("PROJECTION") + "PROJECTION[\"".Length;
                    int position2 = tempMsg.IndexOf('"', position1);
                    strParsedMessage += tempMsg.Substring(position1, position2 - position1);
                    strParsedMessage += @"<br/>";
                }

                if (!string.IsNullOrEmpty(strParsedMessage))
                {
                    // Replace works on the whole string and changes its length, so the section
                    // positions must be searched again afterwards.
                    strSRMessage = strSRMessage.Replace(strSRMessage.Substring(pos1, pos2 - pos1), strParsedMessage);
                    // Emptied so the Test pass does not carry over the Base text.
                    strParsedMessage = "";
                }

                // Recomputed on the rewritten string for the second pass; after the second pass
                // these values go unused.
                pos1 = strSRMessage.IndexOf("<Test>") + "<Test>".Length;
                pos2 = strSRMessage.IndexOf("</Test>");
            }
            return strSRMessage;
        }
    }
}
