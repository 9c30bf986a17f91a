using System;
using System.Collections;
using System.Xml;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// Process definition information
	/// </summary>
	public class ProcessDefinitionInfo
	{
		/// <summary>XADef</summary>
		public string ProcessXADef;
		/// <summary>XFDef</summary>
		public string ProcessXFDef;
		/// <summary>Use Custom UI</summary>
		public bool IsCustomUI;
		/// <summary>UI assembly name</summary>
		public string UIAssemblyName;
		/// <summary>UI object name</summary>
		public string UIObjectName;
	}

	/// <summary>
	/// ProcessChain document. Contains the chain of processes to run
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("ESRI.ImageServer.ProcessChainDocument")]
	[Guid("36EF1C3D-360B-4a7c-912A-5C57D94EBC53")]
    public partial class ProcessChainDocument : IProcessChainDocument
	{
        /// <summary>
        /// Process Document xpath roots
        /// </summary>
        public struct XPaths
		{
			public static string ProcessChain;
			public static string Process;
			public static string Info;

			public static string Alias;
			public static string Name;
			public static string Description;
			public static string ServiceProcess;
			public static string RasterProcess;
			public static string RasterItemProcess;
			public static string ProcessCustomUIAssemblyName;
			public static string ProcessCustomUIObjectName;
		}

        #region Status IDs

        /// <summary>
        /// ProcessChain Status IDs
        /// </summary>
        public enum StatusID
        {
            Undefined = 18175,
            OK = 0,
        }
        #endregion

        #region Members
        private Status myStatus;
		private long mySelProcessIndex;
		private XmlDocument myProcessXmlDom;
		private string myRPDefXADefFilepath;
		private Hashtable myProcessNameInfoMap;
        #endregion

        #region Static Members
        private static string ProcessTypeXADefsFolderName="ProcessTypeXADefs";
		#endregion

        #region Public methods
        /// <summary>
		/// Save the processchain as a file
		/// </summary>
		/// <param name="outputPChainFilePath">Full path for the output xml file</param>
		/// <returns>success/failure</returns>
		[return: MarshalAs(UnmanagedType.I1)]
		virtual public bool Save(string outputPChainFilePath)
        {
			// Init runs first so that saving a chain that has not been initialized fails rather
			// than writing an incomplete DOM.
			if (!Init())
				return false;
			return XmlUtility.SaveXmlStringToFile (myProcessXmlDom.OuterXml, outputPChainFilePath, myStatus);
        }

		/// <summary>
		/// Produces a string that describes the process chain in xml format
		/// </summary>
		/// <returns>The string that describes the process chain or <see langword="null"/> on error</returns>
		public override string ToString()
		{
			// Returns null when Init fails, and callers such as ISDefDocument.SetProcessChain must
			// handle that.
			if (!Init())
				return null;
			return myProcessXmlDom.OuterXml;
		}

		/// <summary>
		/// Number of processes in document
		/// </summary>
		virtual public long ProcessCount
		{
			get {return GetProcessCountImpl(); }
		}

		/// <summary>
		/// The index of the currently selected process or -1 if no process is selected
		/// </summary>
		virtual public long SelectedProcessIndex
		{
			// Returned unchanged, so -1 only appears if other code stores it.
			get { return mySelProcessIndex; }
		}
        #endregion

        #region Private methods
		[return: MarshalAs(UnmanagedType.I1)]
		private bool RemoveInfoNode (XmlNode processXmlNode)
		{
			// A null status is passed so that a missing Info node is not recorded as an error; it
			// is simply left alone.
			XmlNode infoNode = XmlUtility.SelectNode (processXmlNode, XPaths.Info, null);
			// if info node exists, remove it
			if (infoNode != null)
				infoNode.ParentNode.RemoveChild (infoNode);
			return true;
		}
		#endregion
	}
}
