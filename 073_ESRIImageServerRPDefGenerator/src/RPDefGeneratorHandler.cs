using System;

using System.Runtime.InteropServices;

using ESRI.ImageServer.ISGlobal;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.Global;
using ESRI.ImageServer.ISServiceEditor;
using ESRI.ImageServer.RasterInfoExtractor;

namespace ESRI.ImageServer.RPDefGenerator
{
    /// <summary>
    /// Summary description for RPDefGeneratorHandler.
    /// </summary>
    [Guid("DF0F49B7-A8B2-413b-B980-652CAF64A71F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.ImageServer.RPDefGeneratorHandler")]
    public class RPDefGeneratorHandler : PropertyStatusSupport, ICommandHandler
    {
        #region PropertyStatusSupport (abstract) Implementation

        /// <summary>
        /// Receives the dispatcher through the write-only CommandEnvironment setter; it stays null
        /// until a caller assigns it.
        /// </summary>
        ICommandEnvironment myDispatcher;
        public ICommandEnvironment CommandEnvironment
        {
            set { myDispatcher = value; }
        }

        /// <summary>
        /// Status text comes from the inherited status object, so it reports whatever the last
        /// operation recorded.
        /// </summary>
        public new string Status { get { return myStatus.ToString(); } }

        #endregion

        #region Data Members

        IValidator myValidator;
        // Input
        IISDefDocument myISDefDocument;
        
        // Reference ISDef Document used both
        // for current and new generated service
        unsafe std.NativeBufferValue* myISDefDocumentSource;
        
        // Instance of Raster Product Def Generator Factory 
        // loads all the available RPDef generators 
        IRPDefGeneratorFactory myRPDefGenFactory;

        // Instance of a selected or defined RPDef Generator
        IRPDefGenerator myCurrentRPDefGen;

        #endregion

        #region Constructor

        /// <summary>
        /// All members start null. Only the native source buffer is allocated here.
        /// </summary>
        public unsafe RPDefGeneratorHandler()
        {
            myDispatcher = null;
            myISDefDocument = null;
            myValidator = null;
            // Allocates the 28-byte native block and builds the handle in place. If construction
            // throws, the raw block is freed in the catch and the exception is rethrown, so a
            // failed constructor never leaks it.
            std.NativeBufferValue* source = (std.NativeBufferValue*)Module1.Allocate(28u);
            try
            {
                // A null allocation leaves the source pointer null instead of building on an
                // invalid block.
                myISDefDocumentSource = (source != null) ? Module1.CloneHandle(source) : null;
            }
            catch
            {
                Module1.@delete((void*)source);
                throw;
            }
            myRPDefGenFactory = null;
        }

        #endregion

        #region Protected Members

        protected unsafe bool PerformGenHistCommand(NameValueMap* argMap)
        {
            return true;
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Runs a GenerateRPDefs command (see RPDefGeneratorFactory.ExecuteCommand): the generator of
        /// the command's raster type is created first, so that a type no generator serves, or one
        /// that can't be created, is reported as such.
        /// </summary>
        public bool ExecuteCommand(string commandXml)
        {
            myStatus.Clear(GetType().ToString() + ".ExecuteCommand");
            System.Xml.XmlDocument command = new System.Xml.XmlDocument();
            command.XmlResolver = null;
            if (!XmlUtility.LoadXml(commandXml, command, myStatus))
                return false;
            string rasterType = XmlUtility.GetNodeText(command, "//Command/Arguments/RPDefGenName", "").Trim();
            if (rasterType.Length == 0)
            {
                myStatus.Append((long)StatusID.NoRasterType, "The command names no raster type.", "", "");
                return false;
            }
            if (XmlUtility.GetNodeText(command, "//Command/Arguments/OutputFolder", "").Trim().Length == 0)
            {
                myStatus.Append((long)StatusID.NoOutputFolder, "The command names no output folder.", "", "");
                return false;
            }
            RPDefGeneratorFactory factory = new RPDefGeneratorFactory();
            factory.CommandDispatcher = myDispatcher;
            myRPDefGenFactory = factory;
            if (factory.Init(XmlUtility.GetNodeText(command, "//Command/Arguments/ISDef", "").Trim()))
                myCurrentRPDefGen = factory.GetRPDefGenerator(rasterType);
            if (myCurrentRPDefGen == null)
            {
                myStatus.Append(factory.Status);
                myStatus.Append((long)StatusID.CantCreateRPDefGen, "The RPDef generator could not be created.", "", rasterType);
                return false;
            }
            if (!factory.ExecuteCommand(commandXml))
            {
                myStatus.Append(factory.Status);
                myStatus.Append((long)StatusID.CantGenerateRPDefs, "No RPDef was generated.", "", rasterType);
                return false;
            }
            return true;
        }

        #endregion

        #region Public Enumerations

        /// <summary>
        /// Members of this enumeration identify the status of the
        /// operations or actions on this RPDefGeneratorHandler object
        /// </summary>
        public enum StatusID : int
        {
            /// <summary>
            /// Undefined (35327) is above every defined code in this enum. The error codes count
            /// down from 35078.
            /// </summary>
            Undefined = 35327,

            OK = 0,

            /// <summary>
            /// Failed to initialize Global object
            /// </summary>
            GlobalObjectInit = 35078,

            /// <summary>
            /// Output Folder storing the generated items is not set
            /// </summary>
            NoOutputFolder = 35077,

            /// <summary>
            /// Can`t generated RPDefs from selected source
            /// </summary>
            CantGenerateRPDefs = 35076,

            /// <summary>
            /// No items were found to add
            /// </summary>
            CantFindItemsToAdd = 35075,

            /// <summary>
            /// Can`t create RPDef Generator object
            /// </summary>
            CantCreateRPDefGen = 35074,

            /// <summary>
            /// Type of raster file could not be determined - 
            /// can`t find appropriate Raster Product Def Generator
            /// </summary>
            NoRasterType = 35073,
        }

        #endregion
    }
}
