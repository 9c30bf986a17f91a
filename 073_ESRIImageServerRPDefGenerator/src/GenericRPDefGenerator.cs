using System;
using System.Xml;
using System.IO;


using System.Collections;


using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.XPath;

using ESRI.ImageServer.RasterInfoExtractor;

using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.Global;

using ESRI.ImageServer.RasterCore;

using ESRI.ImageServer.ServiceCore;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ImageServer.RPDefGenerator
{
    /// <summary>
    /// Generic RPDef Generator Class used to create RPDef
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B8C11AD5-DE37-46d4-8317-6AB461E6E136")]
    [ProgId("ESRI.ImageServer.GenericRPDefGenerator")]
    public partial class GenericRPDefGenerator: BasicRPDefGenerator, IRPDefGenerator
    {
        #region Public Structures

        /// <summary>
        /// RPDef Generic Generator additional properties. Provides list of 
        /// the custom options used to identify RasterInfoExtractor class
        /// </summary>
        public struct AdditionalXPaths
        {
            /// <summary>
            /// Use as input a "ProcessParameters" element containing "&lt;Info" (Validator Input Input object) and
            /// "&lt;Service" (Validator ServiceDef object).
            /// </summary>
            public static string ProcessParameters = "";

            /// <summary>
            /// xpath to the node where to inject the default SRSs
            /// </summary>
            public static string SrsToInject = "";
        }

        /// <summary>
        /// Options identifying the RasterInfoExtractor to use
        /// </summary>
        public struct RasterInfoExtractorSettings
        {
            /// <summary>
            /// These names are option keys, and each key's text equals its field name.
            /// </summary>
            public static string RasterInfoExtractorAssemblyName = "RasterInfoExtractorAssemblyName";
            public static string RasterInfoExtractorObjectName = "RasterInfoExtractorObjectName";
            public static string RasterInfoExtractorInitXml = "RasterInfoExtractorInitXml";
            public static string RasterInfoExtractorFormatName = "RasterInfoExtractorFormatName";
        }

        /// <summary>
        /// Generic generator options
        /// </summary>
        public struct GenericGeneratorProperties
        {
            /// <summary>
            /// Comma- or semicolon-separated list of world file extensions that LoadWorldFile
            /// tries, in order.
            /// </summary>
            public static string RasterWorldFileExtension = "RasterWorldFileExtension";

            public static string IncludeInternalOverviews = "IncludeInternalOverviews";

            /// <summary>
            /// Master switch for world files. When it is off, LoadWorldFile succeeds without
            /// reading anything.
            /// </summary>
            public static string UseRasterWorldFile = "UseRasterWorldFile";
            public static string DefaultSrs = "DefaultSrs";
            public static string ForceDefaultSrs = "ForceDefaultSrs";
            public static string DefaultFormatName = "DefaultFormatName";
            public static string ForceDefaultFormatName = "ForceDefaultFormatName";
            public static string FileToFormatMap = "FileToFormatMap";
            public static string UseFileToFormatMap = "UseFileToFormatMap";

            public static string MmlGTemplate = "MmlGTemplate";
            public static string DefaultRPDefGeneratorName = "DefaultRPDefGeneratorName";

        }

        /// <summary>
        /// Raster item described as a layer
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 48)]
        internal struct ItemAsLayer
        {
            /// <summary>
            /// Fixed at 48 bytes, laid out sequentially, to match the native layout. Changing the
            /// fields breaks the Size attribute.
            /// </summary>
            public long ItemId;
            public double PixelSize;
            public std.NativeBufferValue Name;

            /// <summary>
            /// The name is a native handle, so it goes through AssignHandle rather than a bitwise
            /// copy. That keeps ownership correct for both items.
            /// </summary>
            public static unsafe void CopyFrom(ItemAsLayer* target, ItemAsLayer* source)
            {
                target->ItemId = source->ItemId;
                target->PixelSize = source->PixelSize;
                Module1.AssignHandle(&target->Name, &source->Name);
            }

            /// <summary>
            /// Releases only the name handle. The numeric fields own nothing.
            /// </summary>
            public static unsafe void Destroy(ItemAsLayer* item)
            {
                Module1.DisposeHandle(&item->Name);
            }
        }

        #endregion

        #region Data Members

        private protected IRPDefDocument myRPDefDoc;
        private protected string myLastAddDataXml;
        private protected string myLastProcessXml;
        private protected string myInfoAssemblyName;
        private protected string myInfoFormatName;
        private protected string myInfoObjectName;
        private protected string myInfoInitXml;
        private protected Assembly myInfoAssembly;
        private protected IRasterInfoExtractor myInfoExtractor;
        private protected unsafe ISrsTransformer* mySrsTransformer;
        private protected bool mySrsInitializedFlag;
        private protected bool mySrsInitializedCalledFlag;
        private protected string myDefaultSrs;
        private protected string myDefaultFormatName;
        private protected bool myForceDefaultSrsFlag;
        private protected bool myForceDefaultFormatNameFlag;
        private protected bool myUseFileToFormatMapFlag;
        /// <summary>
        /// Whether internal overviews of the source are included. It is set from
        /// IncludeInternalOverviews.
        /// </summary>
        private protected bool myIncludeOviewsFlag;
        private protected bool myUseRasterWorldFileFlag;
        private protected Hashtable myFileToFormatMap;
        private protected bool myActivateValidatorFlag;
        private protected IValidator myValidator;
        private protected double myHiPixelSize;
        private protected double myLoPixelSize;
        private protected string myDefaultRPDefGeneratorName;
        private protected string myRasterWorldFileExtension;
        /// <summary>
        /// Parameters read from the world file. It stays null when no world file was found.
        /// </summary>
        private protected Array myWorldParameters;
        private protected double myPrimaryRasterNCols;
        private protected double myPrimaryRasterNRows;
        private protected unsafe std.NativePyramidMap* myPyramidMap;

        #endregion

        #region Constructor

        public unsafe GenericRPDefGenerator()
        {
            // This name identifies the generator among those the factory loads.
            myRPDefGenName = "Generic";
            myRPDefDoc = new RPDefDocument();
            myInfoExtractor = null;
            // Allocates the 12-byte native block and builds the pyramid map in it. If construction
            // throws, the raw block is freed and the exception is rethrown.
            std.NativePyramidMap* pyramidMap = (std.NativePyramidMap*)Module1.Allocate(12u);
            try
            {
                myPyramidMap = (pyramidMap != null) ? Module1.ConstructPyramidMap(pyramidMap) : null;
            }
            catch
            {
                Module1.@delete((void*)pyramidMap);
                throw;
            }
            // Each generator owns its own Validator instance.
            myValidator = new Validator();
        }

        #endregion

        #region Protected Members

        /// <summary>
        /// Loads the world parameters from the first world file found
        /// next to the given source
        /// </summary>
        private protected bool LoadWorldFile(string sourceName)
        {
            // With world files disabled, or with no extensions configured, the method returns true
            // and leaves myWorldParameters untouched.
            if (myUseRasterWorldFileFlag)
            {
                string extensions = myRasterWorldFileExtension;
                if (extensions != null && extensions.Trim().Length != 0)
                {
                    // Each entry replaces the source's extension. For example, "a.tif" with
                    // "tfw;wld" checks "a.tfw" and then "a.wld".
                    string[] extensionList = myRasterWorldFileExtension.Split(",;".ToCharArray());
                    myWorldParameters = null;
                    string worldFilePath = null;
                    foreach (string extension in extensionList)
                    {
                        string candidate = System.IO.Path.ChangeExtension(sourceName, extension.Trim());
                        if (File.Exists(candidate))
                        {
                            worldFilePath = candidate;
                            // The first existing file wins, so the order of the list sets
                            // priority.
                            break;
                        }
                    }

                    // A missing world file is not an error, and the raster keeps its own
                    // georeferencing.
                    if (worldFilePath == null)
                        return true;

                    myWorldParameters = GetWorldFileProperties(worldFilePath, myStatus);
                    // A world file that was found but yields no parameters counts as a failure.
                    return myWorldParameters != null && myWorldParameters.Length != 0;
                }
            }
            return true;
        }

        #endregion

        #region Public Enumerations
        /// <summary>
        /// Members of this enumeration identify the status of the
        /// operations or actions on this RPDefGenerator object
        /// </summary>
        public enum StatusID : int
        {
            // Errors
            Undefined = 43263,

            OK = 0,

            /// <summary>
            /// Failed to initialize SRS transformer
            /// </summary>
            CannotInitSrsTransformer = 43035,

            /// <summary>
            /// Created object is not a raster info extractor
            /// </summary>
            GenericNotAnInfoExtractor = 43034,

            /// <summary>
            /// Failed to initialize Generic raster info extractor
            /// </summary>
            GenericInfoExtractorInit = 43033,

            /// <summary>
            /// There`s an error to create raster info extractor 
            /// from the given assembly
            /// </summary>
            GenericInfoExtractorCreate = 43032,

            /// <summary>
            /// There`s an error loading the given dll with an assembly to
            /// find raster info extractor
            /// </summary>
            GenericInfoAssemblyLoad = 43031,

            /// <summary>
            /// Assembly name for RasterInfoExtractor is not empty or missing
            /// </summary>
            GenericInfoAssemblyNameMissing = 43030,

            /// <summary>
            /// Specified world file not found.
            /// </summary>
            WorldFileDNE = 43029,

            /// <summary>
            /// Assembly found doesnt not implemelmnet 
            /// IRasterInfoExtractor interface
            /// </summary>
            NotARasterInfoExtractor = 43028,

            /// <summary>
            /// Failed to Set the process chain
            /// </summary>
            SetProcessChain = 43027,
            
            /// <summary>
            /// Failed to Select the warp affine
            /// </summary>
            SelectWarpAffine = 43026,

            /// <summary>
            /// Failed to access footprint object. 
            /// Polygon is missing.
            /// </summary>
            NoFootprintPolygonObject = 43025,

            /// <summary>
            /// Not enough world parameters retrieved 
            /// from provided world file, RPDef file or
            /// raster image.
            /// </summary>
            InsufficientWorldParameters = 43024,
            
            /// <summary>
            /// No rster info extracted from the raster source
            /// </summary>
            NoRasterInfoExtracted = 43023,

            /// <summary>
            /// Failed to set the raster format name
            /// </summary>
            SetFormatNameFailed = 43022,

            /// <summary>
            /// Failed to set the raster SRS
            /// </summary>
            SetSrsFailed = 43021,

            /// <summary>
            /// Failed to select raster node by Id
            /// </summary>
            SelectRasterFailed = 43020,

            /// <summary>
            /// Failed to select rasters node from document
            /// </summary>
            SelectDocumentFailed = 43019,

            /// <summary>
            /// Failed to open extracted RPDef Xml
            /// </summary>
            CantOpenExtractedRPDef = 43018,

            /// <summary>
            /// Failed to tabulte the parameters for ProcessParameters dialog
            /// </summary>
            CantTabulateProcessParmaters = 43017,

            /// <summary>
            /// No ProcessParameters
            /// </summary>
            NoProcessParameters = 43016,
            
            /// <summary>
            /// Failed to tabulate the parameters for Add Data dialog
            /// </summary>
            CantTabulateAddDataParameters = 43015,

            /// <summary>
            /// No AddData parameters
            /// </summary>
            NoAddDataParameters = 43014,

            /// <summary>
            /// There's an exception
            /// </summary>
            ExtractInfoException = 43013,

            /// <summary>
            /// Error while initializing RasterInfoExtractor
            /// </summary>
            RasterInfoExtractorInit = 43012,
            
            /// <summary>
            /// Error while creating RasterInfoExtractor instance
            /// </summary>
            RasterInfoExtractorCreate = 43011,
            
            /// <summary>
            /// Error loading RasterInfoAssembly.
            /// </summary>
            RasterInfoAssemblyLoad = 43010,
            
            /// <summary>
            /// RasterInfoAssemblyName is empty
            /// </summary>
            RasterInfoAssemblyNameMissing = 43009,
        }

        #endregion
    }
}
