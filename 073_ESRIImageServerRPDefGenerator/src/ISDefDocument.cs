using System;
using System.Xml;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// ISDefDocument Definition. Contains all service information
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("ESRI.ImageServer.ISDefDocument")]
	[Guid("D70F0E4B-64DC-4515-BEAF-BE997DE45AB4")]
    public partial class ISDefDocument : IISDefDocument
	{
        /// <summary>
        /// ISDef Document Status codes
        /// </summary>
        public enum StatusID
		{
			Undefined = 35071,
			XmlNodeNotFound = 34819,
			XmlFileNotFound = 34818,
			XmlNotValid = 34817,
			OK = 0,
		}
        /// <summary>
        /// ISDef Property strings
        /// </summary>
        public struct Property
		{
			/// <summary>Service name</summary>
			public static string Name;
			/// <summary>Spatial reference</summary>
			public static string Srs;

			/// <summary>Input service bitdepth</summary>
			public static string InputBitDepth;
			/// <summary>Input service nbands</summary>
			public static string InputNBands;
			/// <summary>Input service pixeltype</summary>
			public static string InputPixelType;
			/// <summary>Input service colorspace</summary>
			public static string InputColorSpace;
			/// <summary>Output service bitdepth</summary>
			public static string OutputBitDepth;
			/// <summary>Output service nbands</summary>
			public static string OutputNBands;
			/// <summary>Output service pixeltype</summary>
			public static string OutputPixelType;
			/// <summary>Output service colorspace</summary>
			public static string OutputColorSpace;
			/// <summary>Client spatial reference</summary>
			public static string ClientSrs;
		}

		private IStatus myStatus;
		private XmlDocument myISDefXmlDom;
		private string myISDefXADefFilePath;
        #region Static Members

        private static string ImageServiceXPath="/IS_Definition/Image_Service";
		private static string ISServicePropertiesXPath=ImageServiceXPath+"/Service_Properties";
		private static string ProcessChainXPath=ImageServiceXPath+"/ProcessChain";
		private static string ProcessChainNodeName="ProcessChain";
		#endregion

        #region Public methods

		/// <summary>
		/// Set the service's process chain
		/// </summary>
		/// <param name="pChainDoc">The process chain document</param>
		/// <returns>success/failure</returns>
		[return: MarshalAs(UnmanagedType.I1)]
		virtual public bool SetProcessChain(IProcessChainDocument pChainDoc)
		{
			// doc to store the process chain xml
			XmlDocument processChainXmlDoc;

			// get the process chain node in service def
			XmlNode processChainNode = XmlUtility.SelectNode(myISDefXmlDom, ProcessChainXPath, myStatus);
			// If the service definition has no ProcessChain node, nothing is changed and false is
			// returned.
			if (processChainNode == null)
				return false;
			
			// extract process chain xml
			string pchainXml = pChainDoc.ToString();
			// The chain is parsed into its own DOM so that only the inner XML of its root is
			// copied into the service's ProcessChain node, which avoids nesting two ProcessChain
			// elements.
			processChainXmlDoc = new XmlDocument();
			if (!XmlUtility.LoadXml (pchainXml, processChainXmlDoc, myStatus))
				return false;

            // copy process chain xml as a sub node of process chain node
            if (XmlUtility.SetInnerXml(processChainNode.ParentNode, ProcessChainNodeName, processChainXmlDoc.DocumentElement.InnerXml, true, myStatus))
                return true;
            else
                return false;
			
		}
		/// <summary>
		/// Save the ISDefDocument to a file
		/// </summary>
		/// <param name="outputISDefFilePath">the output file</param>
		/// <returns>success/failure</returns>
		[return: MarshalAs(UnmanagedType.I1)]
		virtual public bool Save(string outputISDefFilePath)
		{
			// Saves the whole current DOM, including any process chain set through
			// SetProcessChain.
			return XmlUtility.SaveXmlStringToFile (myISDefXmlDom.OuterXml, outputISDefFilePath, myStatus);
		}

		/// <summary>
		/// Produces a string that describes the service edit object in xml format
		/// </summary>
		/// <returns>Status string</returns>
		virtual public string GetStatus()
		{
			return myStatus.ToString();
		}

		/// <summary>
		/// Returns the ISDefDocument DOM
		/// </summary>
		virtual public XmlDocument PropertyDocument
		{
			// Returns the live DOM rather than a copy, so edits made through it appear in the next
			// Save.
			get { return myISDefXmlDom; }
        }
        #endregion
    }
}
