/*
 * Reads a text metadata file made of GROUP/END_GROUP blocks and NAME = VALUE lines, rewrites it as
 * one XML string, and loads that into an XmlDocument so that corner coordinates, projection, zone
 * and band file names can be looked up with the XPath constants. Open first resets state through
 * Close, then converts the file with GetMetContentsAsString and hands the string to
 * XmlUtility.LoadXml. Failures are recorded in the shared status object rather than thrown.
 * GetBandFilePath and XmlDom read the document that Open filled, so Open must succeed before they
 * return anything useful.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Text;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	[CLSCompliant(false)]
    public class MetFileReader
    {
	    #region enums
	    /// <summary>
	    /// Codes appended to the status object; this class raises only ReadMetContentsFatal, when
	    /// reading or converting the file throws.
	    /// </summary>
	    internal enum StatusID 
	    {
		    OK					= 0, 
		    NoMetFile			= 44545, 
		    MetFileDNE			= 44546,
            MetFileReadFailed	= 44547,
            ReadMetContentsFatal = 44548,
            MetAsXmlIsCorrupt	= 44549, 
		    Undefined			= 65535, 
	    }
	    #endregion

	    #region Private vars
	    private IStatus myStatus;
	    private XmlDocument myMetXmlDom;
        private string myMetFilePath;
	    #endregion

	    #region Public constants
	    /// <summary>
	    /// Matched against each trimmed line, and the rest of the line becomes the element name:
	    /// "GROUP = METADATA_FILE" opens &lt;METADATA_FILE&gt; and "END_GROUP = METADATA_FILE"
	    /// closes it.
	    /// </summary>
	    public const string Par_GroupStartPrefix = "GROUP = ";
	    public const string Par_GroupEndPrefix = "END_GROUP = ";  

	    /// <summary>
	    /// {0} is filled from BandIds, giving paths such as .../BAND61_FILE_NAME.
	    /// </summary>
	    public const string XPath_BANDN_FILE_NAME = "//METADATA_FILE/ORTHO_PRODUCT_METADATA/BAND{0}_FILE_NAME";
	    public const string XPath_SCENE_UL_CORNER_MAPX = "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_UL_CORNER_MAPX";
	    public const string XPath_SCENE_UL_CORNER_MAPY = "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_UL_CORNER_MAPY";
        public const string XPath_SCENE_UR_CORNER_MAPX = "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_UR_CORNER_MAPX";
        public const string XPath_SCENE_UR_CORNER_MAPY = "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_UR_CORNER_MAPY";
        public const string XPath_SCENE_LL_CORNER_MAPX = "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_LL_CORNER_MAPX";
        public const string XPath_SCENE_LL_CORNER_MAPY = "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_LL_CORNER_MAPY";
        public const string XPath_SCENE_LR_CORNER_MAPX = "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_LR_CORNER_MAPX";
        public const string XPath_SCENE_LR_CORNER_MAPY = "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_LR_CORNER_MAPY";

        public const string XPath_MAP_PROJECTION = "//METADATA_FILE/ORTHO_PRODUCT_METADATA/PROJECTION_PARAMETERS/MAP_PROJECTION";
        public const string XPath_ZONE_NUMBER = "//METADATA_FILE/ORTHO_PRODUCT_METADATA/UTM_PARAMETERS/ZONE_NUMBER";

	    #endregion

	    #region Public vars
        /// <summary>
        /// Maps a zero-based band index to the suffix used in the element name: index 0 gives "1",
        /// index 5 gives "61", index 8 gives "8".
        /// </summary>
        public string[] BandIds = new string[] { "1", "2", "3", "4", "5", "61", "62", "7", "8" };
	    #endregion

	    #region Public functions

	    public bool Open(string metFilePath)
	    {
            // Close replaces the document and status with new objects; it must run first because
            // myStatus is null until Close has run once, and it drops any document left by an
            // earlier Open.
            Close();

            myStatus.Clear(this.GetType().ToString() + "Open");

	        myMetFilePath = metFilePath;
		    
		    string tmpMetAsString = GetMetContentsAsString(myMetFilePath);
			
		    // An empty result covers both a file with no NAME = VALUE lines and a read failure,
		    // where the catch block has already recorded ReadMetContentsFatal.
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

        public IStatus Status
	    {
            get
            {
                return myStatus;
            }
	    }

	    #endregion

	    #region Private functions
	    /// <summary>
	    /// Builds the XML text line by line with no wrapper element of its own, so all nesting
	    /// comes from the GROUP/END_GROUP lines.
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
			    Array allIdfLinesArray = allIdfLines.Split(System.Environment.NewLine.ToCharArray() );
			
			    StringBuilder idfXmlString = new StringBuilder();
			
			    for ( int i = 0; i <= allIdfLinesArray.Length - 1; i++)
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
                        // Only the text between the first and second '=' becomes the value, so a
                        // value containing '=' is cut at that sign.
                        Array splitArray = curIdfLine.Split ( "=".ToCharArray() );

                        if (splitArray.Length >= 2)
                        {
                            string curPVal = splitArray.GetValue(1).ToString().Trim();
                            // Surrounding double quotes are removed: BAND1_FILE_NAME = "B1.TIF"
                            // becomes <BAND1_FILE_NAME>B1.TIF</BAND1_FILE_NAME>.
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
			    // Any exception, such as a missing file, becomes a status code plus an empty
			    // string, which Open treats as failure.
			    myStatus.Append((long)StatusID.ReadMetContentsFatal);
			    metFileAsXml = "";
		    }
		
		    return metFileAsXml;
	    }

	    public string GetBandFilePath(int bandIndex)
	    {
		    // The field is null only before Open or Close has run; after that it holds a document,
		    // possibly empty, and the lookup is left to XmlUtility.GetNodeText.
		    if (myMetXmlDom == null) { return ""; }

            // bandIndex must lie between 0 and 8; any other value throws IndexOutOfRangeException
            // from BandIds.
            return XmlUtility.GetNodeText(myMetXmlDom, String.Format(XPath_BANDN_FILE_NAME, BandIds[bandIndex] ));
	    }
	    #endregion

    }
}
