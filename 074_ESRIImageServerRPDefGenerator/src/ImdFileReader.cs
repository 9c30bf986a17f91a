using System;
using System.IO;
using System.Text;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// The class reads a QuickBird standard imd file to extract key information
	/// for use by the QBStandard RPDef generator, which passes on the information
	/// to ArcGIS 9.2 to build useful raster source definitions.
	/// This class also builds expressions to locate information of interest using xpath.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The QuickBird StandardLevel2A product comes with an imd xml file, which can be
	/// viewed as a dom object using XmlDocument. Since the format of the xml content is
	/// not quite what ArcGIS's raster source info extractor was looking for, we read it
	/// as a text file, check and fix the few things of interest then build a new xml
	/// content that fits ArcGIS's know source definition file schema.
	/// </para>
	/// <para>
	/// The imd xml content is semi-treelike. If we classify properties by groups, the
	/// relevant groups are: MAP_PROJECTED_PRODUCT, as well as numColumns, numRows etc.
	/// Here we only need to "tree" the MAP_PROJECTED_PRODUCT group.
	/// </para>
	/// </remarks>
	public class ImdFileReader
	{
		
		/// <summary>
		/// Replaced by Close, which Open always calls first, so each Open starts with a fresh
		/// status.
		/// </summary>
		private ESRI.ImageServer.GeneralUtility.IStatus myStatus;
		
		private XmlDocument myImdXmlDom;
		
		private string myImdFilePath;

		#region Definition of Important Groups and Properties

		/// <summary>
		/// This is critically important. When we are required to read the IMD only (not RPDEF), we first
		/// read its contents into a master text structure, a TextBuffer, then attempt to reconstruct it in
		/// a tree structure inside the myImdXmlDom tree.
		/// All the rest of the process relies upon only this xml dom for info extracting.
		/// BE ADVISED! The schema of the native IMD are subject to change, so careful with checking here.
		/// </summary>

		/// <summary>
		/// prefix for group start in the native IMD file
		/// </summary>
		public const string Par_GroupStartPrefix = "BEGIN_GROUP = ";
		/// <summary>
		/// prefix for group end in the native IMD file
		/// </summary>
		public const string Par_GroupEndPrefix = "END_GROUP = ";

		/// <summary>
		/// These paths only resolve after GetImdContentsAsString turns BEGIN_GROUP/END_GROUP lines
		/// into nested elements under an ImdFile root.
		/// </summary>
		public const string XPath_SCENE_UL_CORNER_MAPX = "//MAP_PROJECTED_PRODUCT/ULX";
		public const string XPath_SCENE_UL_CORNER_MAPY = "//MAP_PROJECTED_PRODUCT/ULY";
		public const string XPath_SCENE_UR_CORNER_MAPX = "//MAP_PROJECTED_PRODUCT/URX";
		public const string XPath_SCENE_UR_CORNER_MAPY = "//MAP_PROJECTED_PRODUCT/URY";
		public const string XPath_SCENE_LL_CORNER_MAPX = "//MAP_PROJECTED_PRODUCT/LLX";
		public const string XPath_SCENE_LL_CORNER_MAPY = "//MAP_PROJECTED_PRODUCT/LLY";
		public const string XPath_SCENE_LR_CORNER_MAPX = "//MAP_PROJECTED_PRODUCT/LRX";
		public const string XPath_SCENE_LR_CORNER_MAPY = "//MAP_PROJECTED_PRODUCT/LRY";
		public const string XPath_MAP_PROJECTION = "//MAP_PROJECTED_PRODUCT/mapProjName";
		public const string XPath_ZONE_NUMBER = "//MAP_PROJECTED_PRODUCT/mapZone";
		public const string XPath_ZONE_HEMI = "//MAP_PROJECTED_PRODUCT/mapHemi";
		/// <summary>
		/// Matched anywhere in the tree; with several matches, the caller's XmlUtility lookup
		/// decides which one is read.
		/// </summary>
		public const string XPath_NCols = "//numColumns";
		public const string XPath_NRows = "//numRows";
		public const string XPath_BandId = "//bandId";
		public const string XPath_BitsPerPixel = "//bitsPerPixel";

		/// <summary>
		/// Holds all IDs for status messages
		/// </summary>
		internal enum StatusID : int
		{
			OK,
			ReadImdContentsFatal,
			/// <summary>
			/// Kept outside the range of the real IDs.
			/// </summary>
			Undefined = 0xffff
		}

		#endregion // Definition of Important Groups and Properties

		#region Public Members

		/// <summary>
		/// Reads imd contents, fixes, reconstructs and stores as an xml dom
		/// </summary>
		/// <param name="imdFilePath">full path to the imd file</param>
		/// <returns>true if successful</returns>
		public bool Open(string imdFilePath)
		{

			//if a file already opened, close it first
			Close();

			//clear old status and get going
			myStatus.Clear(this.GetType().ToString() + "Open");
			// Stored before reading, so ImdFilePath reports the path even when loading fails.
			myImdFilePath = imdFilePath;

			string imdContent = GetImdContentsAsString(myImdFilePath);
			// The non-short-circuit | still calls Trim after the null test, so a null here would
			// throw instead of returning false; the reader itself returns "" on failure, never
			// null.
			if ((imdContent == null) | (imdContent.Trim().Equals(string.Empty)))
			{
				return false;
			}

			// Loads into the document created by Close; errors are recorded in myStatus rather
			// than thrown.
			return XmlUtility.LoadXml(imdContent, myImdXmlDom, myStatus);
		}
		/// <summary>
		/// Closes imd file, clears xml doc
		/// </summary>
		public bool Close()
		{
			//start a new
			myImdXmlDom = new System.Xml.XmlDocument();
			// A new Status object, so a Status reference taken before this call keeps the old
			// messages.
			myStatus = new ESRI.ImageServer.GeneralUtility.Status();
			return true;
		}
		/// <summary>
		/// Gets the xml dom built from the native imd file
		/// </summary>
		public XmlDocument XmlDom
		{
			get
			{
				{
					return myImdXmlDom;
				}
			}
		}
		/// <summary>
		/// Returns fule path used to load this imd
		/// </summary>
		public string ImdFilePath
		{
			get
			{
				{
					return myImdFilePath;
				}
			}
		}
		[System.CLSCompliant(false)]
		public ESRI.ImageServer.GeneralUtility.IStatus Status
		{
			get
			{
				return myStatus;
			}
		}

		#endregion // Public Members

		#region Private Methods
		/// <summary>
		/// Currently just a workaround! A more efficient way is to simply regex replace the group
		/// markers and equal signs inside the imd file.
		/// When we are required to read the IMD only by the QBST generator, we first read its contents
		/// into a master text structure, a string, then attempt to reconstruct it in
		/// a tree structure inside the myImdXmlDom tree.
		/// All the rest of the process relies upon only this xml dom for info extracting. 
		/// </summary>
		private string GetImdContentsAsString(string ImdFilePath)
		{
			//Variables
			string retStr;
			// Converts lines such as "numRows = 100;" into "<numRows>100</numRows>" and wraps
			// everything in one ImdFile root so the result is a single well-formed document.
			int i;
			string str;
			object[] arrLines;
			StreamReader streamReader;
			StringBuilder sb;
			string strLine;
			object[] arrPar;
			string valText;

			try
			{
				streamReader = new StreamReader(ImdFilePath);
				str = streamReader.ReadToEnd();
				streamReader.Close();

				//split to lines
				arrLines = str.Split(System.Environment.NewLine.ToCharArray());
				sb = new StringBuilder();
				var loopTo = arrLines.Length - 1;
				for (i = 0; i <= loopTo; i++)
				{
					strLine = arrLines.GetValue(i).ToString().Trim();
					if (strLine.EndsWith(";"))
					{
						// Only one trailing semicolon is removed, so "a = 1;" becomes "a = 1".
						strLine = strLine.Substring(0, strLine.Length - 1);
					}
					if (strLine.StartsWith(Par_GroupStartPrefix))
					{
						//this is a start of a group, need to convert it
						sb.AppendFormat("<{0}>", strLine.Substring(Par_GroupStartPrefix.Length));
					}
					else if (strLine.StartsWith(Par_GroupEndPrefix))
					{
						//this is an end of a group, need to convert it
						sb.AppendFormat("</{0}>", strLine.Substring(Par_GroupEndPrefix.Length));
					}
					else
					{
						//this is a parm definition, need to convert it
						arrPar = strLine.Split("=".ToCharArray());
						// Lines without "=" are skipped. Only the text between the first and
						// second "=" is kept, so "a = b = c" yields "b".
						if (arrPar.Length >= 2)
						{
							//careful to skip text delimiters
							valText = arrPar.GetValue(1).ToString().Trim();
							// Strips one pair of surrounding quotes, e.g. "\"RGB\"" becomes RGB.
							// Values are not XML-escaped, so a value holding < or & makes the
							// later LoadXml fail.
							if (valText.StartsWith(@"""") & valText.EndsWith(@""""))
							{
								valText = valText.Substring(1, valText.Length - 2);
							}
							// The key is used unchanged as an element name, so a key that is not a
							// valid XML name also makes the load fail.
							sb.AppendFormat("<{0}>{1}</{0}>", arrPar.GetValue(0).ToString().Trim(), valText);
						}
					}
				}

				retStr = string.Format("<ImdFile>{0}</ImdFile>", sb.ToString());
			}
			catch (Exception e)
			{
				// Any read or parse error yields an empty string, which Open treats as failure.
				myStatus.Append((long)StatusID.ReadImdContentsFatal, "", "", "");
				retStr = "";
			}

			return retStr;

		}

		#endregion // Private Methods
	}

}
