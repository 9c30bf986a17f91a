using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ISGlobal;
using IStatus = ESRI.ImageServer.GeneralUtility.IStatus;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// RPDef Generator Factory
	/// </summary>
	[Guid("F461FB24-85F5-40a2-98DD-E34AD5C365D0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("ESRI.ImageServer.RPDefGeneratorFactory")]
    public partial class RPDefGeneratorFactory : IRPDefGeneratorFactory
	{
        /// <summary>
        /// Status information
        /// </summary>
        protected IStatus myStatus;
		/// <summary>
		/// Map from the RPDef generator name to its class name and assembly name
		/// </summary>
		protected Hashtable myRPDefNameInfoMap;
		/// <summary>
		/// Map from the RPDef generator name to its instance
		/// </summary>
		protected Hashtable myRPDefObjectMap;
		/// <summary>
		/// The definition file paths containing RPDef generators defined
		/// </summary>
		protected ArrayList myDefinitionFilePaths;
		/// <summary>
		/// The ISDef file
		/// </summary>
		protected string myISDefFilePath;
		/// <summary>
		/// Command dispatcher
		/// </summary>
		protected ICommandEnvironment myCommandDispatcher;

        /// <summary>
        /// Initialize format core framework. Must be called before any usage to format core classes and functions
        /// </summary>
        /// <returns>true if success, false - failure</returns>
        [return: MarshalAs(UnmanagedType.I1)]
        public static bool InitializeFormatCore()
        {
            // Always reports success; there is no initialization work to do here.
            return true;
        }

        /// <summary>
        /// Shutdown format core framework. Must be called before releasing any format core function or object.
        /// </summary>
        /// <returns>Success or failure</returns>
        [return: MarshalAs(UnmanagedType.I1)]
        public static bool ShutdownFormatCore()
        {
            return true;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RPDefGeneratorFactory()
		{
			// Maps generator names to their class and assembly through the hashtable StringUtility
			// creates.
			myRPDefNameInfoMap = StringUtility.CreateHashtable();
			myDefinitionFilePaths = new ArrayList();
            myStatus = new Status();
		}

		/// <summary>
		/// Command dispatcher interface
		/// </summary>
		public ICommandEnvironment CommandDispatcher
		{
			set { myCommandDispatcher = value; }
		}

        /// <summary>
        /// Execute a command specified in command xml
        /// </summary>
        /// <param name="commandXml">Command xml containing all information of the command</param>
        /// <returns>success/failure</returns>
        [return: MarshalAs(UnmanagedType.I1)]
        public bool ExecuteCommand(string commandXml)
        {
            return ExecuteGenerateCommand(commandXml);
        }

        /// <summary>
        /// Returns status information
        /// </summary>
        virtual public string Status
        {
            get { return myStatus.ToString(); }
        }

        #region Status IDs

        /// <summary>
        /// RPDefGenFactory Status IDs
        /// </summary>
        public enum StatusID
        {
            /// <summary>
            /// Status codes are kept in a range of their own, so the factory's codes do not collide
            /// with those of the generator or documents.
            /// </summary>
            Undefined = 16127,
            OK = 0,
            NoRPDefGeneratorsAvailable = 15880,
            ISDefFileMissing = 15879,
            RPDefGenInit = 15878,
            CreateRPDefGenInstance = 15877,
            LoadRPDefGenAssembly = 15876,
            UnrecognizedRPDefGenName = 15875,
            LoadGeneratorXADef = 15874,
            XADefParsing = 15873,
        }
        
        #endregion
    }
}
