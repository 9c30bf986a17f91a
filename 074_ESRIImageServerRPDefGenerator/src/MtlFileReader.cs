/*
 * Converts a text metadata file of GROUP/END_GROUP blocks and NAME = VALUE lines into XML and
 * loads it into an XmlDocument. The corner coordinates and the band 1 and 8 file names can then be
 * read with the XPath constants under L1_METADATA_FILE/PRODUCT_METADATA. Open calls Close to get a
 * new document and status, builds the XML string with GetMetContentsAsString, then loads it
 * through XmlUtility.LoadXml, which reports problems into the same status object. Read failures
 * produce a status code and an empty string instead of an exception, so callers check Open's
 * result and Status.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Text;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
    public class MtlFileReader
    {
        #region enums
        /// <summary>
        /// Codes for the status object; the only one appended here is ReadMetContentsFatal, from
        /// the catch in GetMetContentsAsString.
        /// </summary>
        internal enum StatusID
        {
            OK = 54016,
            NoMetFile = 54017,
            MetFileDNE = 54018,
            MetFileReadFailed = 54019,
            ReadMetContentsFatal = 54020,
            MetAsXmlIsCorrupt = 54021,
            Undefined = 54031,
        }
        #endregion

        #region Private vars
        private IStatus myStatus;
        private XmlDocument myMetXmlDom;
        private string myMetFilePath;
        #endregion

        #region Public constants
        /// <summary>
        /// Matched against trimmed lines; the text after the prefix is used unchanged as the name
        /// of the element to open or close.
        /// </summary>
        public const string Par_GroupStartPrefix = "GROUP = ";
        public const string Par_GroupEndPrefix = "END_GROUP = ";

        /// <summary>
        /// The constants are named SCENE_*, but the paths select PRODUCT_* elements.
        /// </summary>
        public const string XPath_SCENE_UL_CORNER_MAPX = "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_UL_CORNER_MAPX";
        public const string XPath_SCENE_UL_CORNER_MAPY = "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_UL_CORNER_MAPY";
        public const string XPath_SCENE_UR_CORNER_MAPX = "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_UR_CORNER_MAPX";
        public const string XPath_SCENE_UR_CORNER_MAPY = "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_UR_CORNER_MAPY";
        public const string XPath_SCENE_LL_CORNER_MAPX = "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_LL_CORNER_MAPX";
        public const string XPath_SCENE_LL_CORNER_MAPY = "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_LL_CORNER_MAPY";
        public const string XPath_SCENE_LR_CORNER_MAPX = "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_LR_CORNER_MAPX";
        public const string XPath_SCENE_LR_CORNER_MAPY = "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_LR_CORNER_MAPY";
        /// <summary>
        /// These are XPath expressions that select the BAND1_FILE_NAME and BAND8_FILE_NAME
        /// elements.
        /// </summary>
        public const string Band1FileName = "//L1_METADATA_FILE/PRODUCT_METADATA/BAND1_FILE_NAME";
        public const string Band8FileName = "//L1_METADATA_FILE/PRODUCT_METADATA/BAND8_FILE_NAME";

        #endregion

        #region Public functions

        public bool Open(string metFilePath)
        {
            // Close must run before myStatus.Clear, because the status field stays null until
            // Close creates it.
            Close();

            myStatus.Clear(this.GetType().ToString() + "Open");

            myMetFilePath = metFilePath;

            string tmpMetAsString = GetMetContentsAsString(myMetFilePath);

            // Empty means either the file had no NAME = VALUE lines or the read failed and
            // ReadMetContentsFatal was already appended.
            if (tmpMetAsString == null || tmpMetAsString.Trim().Equals(string.Empty)) { return false; }

            // This routine affects myStatus
            if (!XmlUtility.LoadXml(tmpMetAsString, myMetXmlDom, myStatus)) { return false; }

            return true;
        }

        public bool Close()
        {
            myMetXmlDom = new XmlDocument();
            myStatus = new Status();

            return true;
        }
        #endregion

        #region Properties
        public XmlDocument XmlDom
        {
            get { return myMetXmlDom; }
        }

        public string MetFilePath
        {
            get
            {
                return myMetFilePath;
            }
        }

        [CLSCompliant(false)]
        public ESRI.ImageServer.GeneralUtility.IStatus Status
        {
            get
            {
                return myStatus;
            }
        }

        #endregion

        #region Private functions
        /// <summary>
        /// Produces the XML text with no wrapper element of its own; nesting comes only from the
        /// GROUP/END_GROUP lines.
        /// </summary>
        private string GetMetContentsAsString(string metFilePath)
        {
            string metFileAsXml;

            try
            {
                // Load the IDF into a string
                TextReader metReader = new StreamReader(metFilePath);
                string allIdfLines = metReader.ReadToEnd();
                metReader.Close();

                // Create the XML 
                Array allIdfLinesArray = allIdfLines.Split(System.Environment.NewLine.ToCharArray());

                StringBuilder idfXmlString = new StringBuilder();

                for (int i = 0; i <= allIdfLinesArray.Length - 1; i++)
                {
                    string curIdfLine = allIdfLinesArray.GetValue(i).ToString().Trim();

                    if (curIdfLine.StartsWith(Par_GroupStartPrefix))
                    {
                        idfXmlString.AppendFormat("<{0}>", curIdfLine.Substring(Par_GroupStartPrefix.Length));
                    }
                    else if (curIdfLine.StartsWith(Par_GroupEndPrefix))
                    {
                        idfXmlString.AppendFormat("</{0}>", curIdfLine.Substring(Par_GroupEndPrefix.Length));
                    }
                    else
                    {
                        // The value is only the text between the first and second '='; anything
                        // after a second '=' is dropped.
                        Array splitArray = curIdfLine.Split("=".ToCharArray());

                        if (splitArray.Length >= 2)
                        {
                            string curPVal = splitArray.GetValue(1).ToString().Trim();
                            // Quotes around a value are stripped: PRODUCT_UL_CORNER_MAPX = "100"
                            // becomes <PRODUCT_UL_CORNER_MAPX>100</PRODUCT_UL_CORNER_MAPX>.
                            if (curPVal.StartsWith("\"") & curPVal.EndsWith("\""))
                            {
                                curPVal = curPVal.Substring(1, curPVal.Length - 2);
                            }
                            idfXmlString.AppendFormat("<{0}>{1}</{0}>", splitArray.GetValue(0).ToString().Trim(), curPVal);
                        }

                    }
                }

                metFileAsXml = idfXmlString.ToString();
            }
            catch (Exception e)
            {
                // Any exception, such as a missing file, is turned into this status code and an
                // empty result, which makes Open return false.
                myStatus.Append((long)StatusID.ReadMetContentsFatal);
                metFileAsXml = "";
            }

            return metFileAsXml;
        }

        public string GetBandFilePath()
        {
            if (myMetXmlDom == null) { return ""; }

            return "";
        }
        #endregion

    }
}
