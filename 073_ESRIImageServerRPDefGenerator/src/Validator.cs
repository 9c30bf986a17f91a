using System;
using System.IO;
using System.Runtime.InteropServices;

using System.Collections;

using ESRI.ImageServer.Global;
using ESRI.ImageServer.GeneralUtility;

using ESRI.ImageServer.ServiceCore;

using ESRI.ImageServer.RasterCore;

using ESRI.ImageServer.ISServiceEditor;

using GeoTransCore;

namespace ESRI.ImageServer.RPDefGenerator
{
    /// <summary>
    /// Validates RPDef and related variables given the parameters
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("043E2494-DE83-454d-AA41-526730E820CF")]
    [ProgId("ESRI.ImageServer.RPDefGenerator.Validator")]
    public partial class Validator : PropertyStatusSupport, IValidator
    {
        #region Public Members

        /// <summary>
        /// Public and left unassigned by the constructor. Callers must create the table before
        /// using it.
        /// </summary>
        public Hashtable optionsHashTable;

        #endregion

        #region Public Structures

        #region Properties

        /// <summary>
        /// Critical properties that should be set by 
        /// creator of this object
        /// </summary>
        public struct Properties
        {
            /// <summary>
            /// Property keys for GetProperty and the options table. They are static, so every
            /// Validator shares the same key names.
            /// </summary>
            public static string ServiceDefinitionFilePath = null;
            public static string DebugMode = null;

            /// <summary>
            /// Validation level switch. Its value is read into the matching flag field below.
            /// </summary>
            public static string MinimalValidatation = null;
                
            public static string DetailedValidation = null;
                
            public static string RasterSourceValidation = null;
                
            public static string ComputeOutputProperties = null;
                
            public static string FixPixelType = null;
                
            public static string ComputeHistogram = null;
                
            public static string ComputeFootprint = null;
                
            public static string ComputeFootprintByRadiometry = null;

            public static string CleanFootprint = null;

            public static string HorizonClipping = null;
                
            public static string ResolveVariables = null;
                
            public static string OnlySaveEnhancementOptions = null;
            
            public static string UseSavedOptions= null;
                
            /// <summary>
            /// The AutoStretch_* keys are the set that UpdateWithAutoStretchProperties copies into
            /// an options table.
            /// </summary>
            public static string AutoStretch_Method = null;
                
            public static string AutoStretch_GammaMethod = null;
                
            public static string AutoStretch_StdDev = null;

            public static string AutoStretch_Percentile = null;
            public static string AutoStretch_Lower = null;

            public static string AutoStretch_Upper = null;

            public static string AutoStretch_Gamma = null;

            public static string AutoStretch_TargetColor = null;

            #region Options to Control ComputeFootprint - Easy In

            //?1. RasterId
            public static string ComputeFootprint_RasterId = null;

            //?2. RasterItemId
            public static string ComputeFootprint_RasterItemId = null;

            //?4. DemId
            public static string ComputeFootprint_DemId = null;

            //?10. Refine
            public static string ComputeFootprint_Refine = null;

            //?5. DemRequestSize
            public static string ComputeFootprint_DemRequestSize = null;
            
            //?6. ZValue
            public static string ComputeFootprint_ZValue = null;
                
            //?7. ShrinkWidth
            public static string ComputeFootprint_ShrinkWidth = null;

            //?8. ShrinkHeight
            public static string ComputeFootprint_ShrinkHeight = null;

            //?12. GroundAccuracy
            public static string ComputeFootprint_GroundAccuracy = null;

            //?3. MaxNumVertices 
            public static string ComputeFootprint_MaxNumVertices = null;

            //?9. NoData
            public static string ComputeFootprint_NoData = null;

            //?13. TweedTolerence 
            public static string ComputeFootprint_TweedTolerence = null;

            //?15. RasterEnvelope 
            public static string ComputeFootprint_RasterEnvelope = null;

            //?17. TemplateLocation 
            public static string ComputeFootprint_TemplateLocation = null;
            //?18. ImageRequestSize
            public static string ComputeFootprint_ImageRequestSize = null;
            //?19. BorderPixels
            public static string ComputeFootprint_BorderPixels = null;

            //?20. LutMinValue 
            public static string ComputeFootprint_LutMinValue = null;
            //?21. LutMaxValue
            public static string ComputeFootprint_LutMaxValue = null;
            #endregion
            
            //?11. MinOverlapTolerance
            public static string ComputeFootprint_MinOverlapTolerance = null;
            //?14. ShrinkDistance
            public static string ComputeFootprint_ShrinkDistance = null;
            //?16. ShrinkDistanceUnit
            public static string ComputeFootprint_ShrinkDistanceUnit = null;

            /// <summary>
            /// Pixel size limits applied when computing footprints.
            /// </summary>
            public static string ComputeFootprint_MinPixelSize = null;
            public static string ComputeFootprint_MaxPixelSize = null;

            public static string ComputeFootprint_MaintainSheetEdges = null;

            /// <summary>
            /// Histogram option. When set, transparent pixels are excluded from the histogram.
            /// </summary>
            public static string ComputeHistogram_IgnoreTransparent = null;

            public static string Fixer_BandCombination = null;
        }

        #endregion

        #region AutoStretchValues

        /// <summary>
        /// Allowed values for the AutoStretch_Method and AutoStretch_GammaMethod properties, held
        /// as shared static strings.
        /// </summary>
        public struct AutoStretchValues
        {
            public static string Stretch_None = null;
            public static string Stretch_MinMax = null;
            public static string Stretch_StdDev =  null;
            public static string Stretch_Percentile = null;
            public static string Stretch_Fixed = null;
            public static string Gamma_None = null;
            public static string Gamma_Fixed = null;
            public static string Gamma_Target = null;

            /// <summary>
            /// Default percentile bounds used when only the percentile stretch method is chosen.
            /// </summary>
            public static string Percentile_LowerDefault = null;
            public static string Percentile_UpperDefault = null;
        }
        #endregion

        #endregion

        #region Protected/Private Data Members

        #region Data used in validation
        // Input ISDef Document -used as read-only;
        // when importing RPDef or validating it
        private protected IISDefDocument myISDefDocument;

        // Reference (raw) Raster Product Def Document - used in 
        // DerivedTileRPDefGenerator derived classes (e.g. TiledDEMRPDefGenerator)
        private protected IRPDefDocument myRPDefDoc;
        
        /// <summary>
        /// Native pointers are raw and not reference counted by the runtime. The constructor nulls
        /// each one so that teardown can test for null.
        /// </summary>
        private protected unsafe ISrsTransformer* mySrsTransformer;

        private protected unsafe IImageServiceWorkspace* myImageServiceWorkspace;

        private protected unsafe IRasterWorkspace* myRasterWorkspace;

        private protected unsafe IRasterItemGenerator* myRasterItemGenerator;

        private protected unsafe IRasterItem* myRasterItem;

        private protected unsafe IHistogramGenerator* myHistogramGenerator;

        private protected IStatus myErrorStatus;

        private protected IStatus myWarningStatus;

        /// <summary>
        /// Current step and its source string, used to report where processing stands when a status
        /// is raised.
        /// </summary>
        private protected int myCurrentProcessState;

        private protected string myCurrentProcessStatusSource;

        private protected string myServicePixelType;
        private protected string myServiceColorSpace;
        private protected string myServiceSrsXml;
        /// <summary>
        /// Service-level band count and bit depth, compared against the raster values below during
        /// validation.
        /// </summary>
        private protected long myServiceNBands;
        private protected long myServiceBitDepth;

        private protected string myRasterPixelType;
        private protected string myRasterColorSpace;
        private protected long myRasterNBands;
        /// <summary>
        /// Band count before any band combination is applied. myRasterNBands may then differ from
        /// it.
        /// </summary>
        private protected long myOrigRasterNBands;
        private protected long myRasterBitDepth;
        private protected unsafe NameValueMap* myRPDefVariablesMap;
        private protected Hashtable myRPDefVariablesTable;

        /// <summary>
        /// Number of raster items seen. The constructor resets it to zero.
        /// </summary>
        private protected uint myRasterItemCount;
        #endregion
        
        #region Validation Options

        private protected bool myMinimalValidatationFlag;
        private protected bool myFullValidationFlag;
        private protected bool myValidateRasterSourcesFlag;
        private protected bool myComputeOutputPropertiesFlag;
        private protected bool myComputeHistogramFlag;
        private protected bool myComputeFootprintFlag;
        private protected bool myComputeFootprintByRadiometryFlag;
        private protected bool myFixPixelTypeFlag;
        private protected bool myApplyAutoStretchFlag;
        private protected bool myOnlySaveEnhancementOptionsFlag;
        private protected bool myUseSavedOptionsFlag;
        private protected bool myResolveVariablesFlag;
        private protected bool myCleanFootprintFlag;
        private protected bool myDebugModeFlag;
        private protected bool myHorizonClippingFlag;

        #region AutoStretch parameters
        private protected string myAutoStretchMethod;
        private protected string myAutoStretchGammaMethod;

        #endregion

        #region ComputeFootprint Options

        private protected unsafe Polygon* myTransformedPolygon;
        private protected string myTransformedFootprintGml;
        private protected string myTransformedSeamlineGml;
        private protected unsafe ILocator* myGeoLocator;
        /// <summary>
        /// Array of transformer pointers. myGeoTransformsCount holds its length and must be kept in
        /// step with it.
        /// </summary>
        private protected unsafe FGeoTransformers** myGeoTransforms;
        private protected unsafe ValidatorRasterItemProvider* myRasterItemProvider;
        private protected uint myGeoTransformsCount;
        private protected Array myBandCombinations;

        private protected unsafe IRaster* myDemRasterItem;
        private protected unsafe IRasterProcessChain* myDemProcessChain;
        private protected unsafe ComputeFootprintCallbackData* myGeoLocatorCallbackData;
        private protected unsafe NativeClientHandle* myClientObject;
        private protected unsafe NativeImageServiceHandle* myImageServicePtr;

        // Buffer used to store a block of pixels (RGB)
        // Buffer size will be calculated using 
        // the passed in option controling requestsize
        private protected unsafe byte* myImageBuffer; 
        /// <summary>
        /// Size in bytes of myImageBuffer. It is zero whenever the buffer is null, as set in the
        /// constructor.
        /// </summary>
        private protected uint myBufferSize;
        
        /// <summary>
        /// When true, the footprint envelope is taken from GML instead of being computed.
        /// </summary>
        private protected bool myUseGmlEnvelopeFlag;
        private protected double myTempZValue;
        private protected IStatus myComputeFootprintStatus;

        #region ResolveString
        private protected string myImageServicePath;
        private protected string myRasterFilePath;
        #endregion

        private protected string myApplicationKey;
        private protected string myApplicationName;

        #endregion
        
        #endregion
        #endregion
        #region Constructor
        /// <summary>
        /// Puts every pointer into a known null or zero state. Cleanup code then can tell what was
        /// actually created.
        /// </summary>
        public unsafe Validator()
        {
            myISDefDocument = null;
            myRPDefDoc = null;
            myWarningStatus = null;
            myErrorStatus = null;
            myComputeFootprintStatus = null;
            myTransformedPolygon = null;
            myRasterItemGenerator = null;
            myDemProcessChain = null;
            myDemRasterItem = null;
            myImageServiceWorkspace = null;
            myRasterWorkspace = null;
            myRasterItemCount = 0;
            myHistogramGenerator = null;
            mySrsTransformer = null;
            myGeoTransforms = null;
            myRasterItemProvider = null;
            myBandCombinations = null;
            myRPDefVariablesMap = null;
            myRPDefVariablesTable = null;

            myGeoLocatorCallbackData = null;
            myClientObject = null;
            myImageServicePtr = null;

            myImageBuffer = null;
            myBufferSize = 0;
            myUseGmlEnvelopeFlag = false;
            // Debug mode is off until the DebugMode property turns it on.
            myDebugModeFlag = false;
        }
        #endregion

        #region PropertyStatusSupport (abstract) Implementation

        /// <summary>
        /// Returns the working documents as they stand. These are null if no validation has
        /// assigned them.
        /// </summary>
        public virtual IRPDefDocument GetUpdatedRasterDocument()
        {
            return myRPDefDoc;
        }

        public virtual IISDefDocument GetUpdatedServiceDocument()
        {
            return myISDefDocument;
        }

        /// <summary>
        /// Footprint and seamline GML are in the target SRS. Both are null until a transform has
        /// produced them.
        /// </summary>
        public virtual string GetTransformedFootprint()
        {
            return myTransformedFootprintGml;
        }

        public virtual string GetTransformedSeamline()
        {
            return myTransformedSeamlineGml;
        }
        #endregion
        #region Protected Members
        /// <summary>
        /// Copies each of the eight AutoStretch properties into the table under its own key,
        /// overwriting earlier entries. It always returns true.
        /// </summary>
        private protected bool UpdateWithAutoStretchProperties(Hashtable table)
        {
            table[Validator.Properties.AutoStretch_Method] =
                this.GetProperty(Validator.Properties.AutoStretch_Method);

            table[Validator.Properties.AutoStretch_GammaMethod] =
                this.GetProperty(Validator.Properties.AutoStretch_GammaMethod);

            table[Validator.Properties.AutoStretch_StdDev] =
                this.GetProperty(Validator.Properties.AutoStretch_StdDev);

            table[Validator.Properties.AutoStretch_Percentile] =
                this.GetProperty(Validator.Properties.AutoStretch_Percentile);

            table[Validator.Properties.AutoStretch_Lower] =
                this.GetProperty(Validator.Properties.AutoStretch_Lower);

            table[Validator.Properties.AutoStretch_Upper] =
                this.GetProperty(Validator.Properties.AutoStretch_Upper);

            table[Validator.Properties.AutoStretch_Gamma] =
                this.GetProperty(Validator.Properties.AutoStretch_Gamma);

            table[Validator.Properties.AutoStretch_TargetColor] =
                this.GetProperty(Validator.Properties.AutoStretch_TargetColor);

            return true;
        }

        #endregion

        #region Public Enumerations

        /// <summary>
        /// Members of this enumeration identify the status of the
        /// operations or actions on this Validator object
        /// </summary>
        public enum StatusID : int
        {
            // Errors
            Undefined = 46335,

            /// <summary>
            /// Validator codes run from _BaseValue_ (46080) up to Undefined (46335), which is 46080
            /// + 255.
            /// </summary>
            OK = 0,

            ///? Dynamic Rangle Adjustment enhancements
            /// <summary>
            /// No Radiometry Template node was found
            /// </summary>
            SelectNodeRadiometryTemplate = 46230,

            /// <summary>
            /// Failed to initialize instance of XML Radiometry Template
            /// </summary>
            XMLInitRadiometryTemplate = 46229,

            /// <summary>
            /// Radiometry Template was not found
            /// </summary>
            RadiometryTemplateNotFound = 46228,

            /// <summary>
            /// No raster dataset found for contour generation
            /// </summary>
            NoDataForContourGeneration = 46227,

            /// <summary>
            /// Contour Generation Failed
            /// </summary>
            ContourGeneratorFailed = 46226,

            /// <summary>
            /// Could not find ISC Config File for availble packages
            /// </summary>
            NoISCConfigFound = 46225,

            /// <summary>
            /// Could not create client interface
            /// </summary>
            CreateInstanceClientObject = 46224,

            /// <summary>
            /// Passed client object name was empty
            /// </summary>
            NoClientObjectCLSID = 46217,

            /// <summary>
            /// Create Contours failed
            /// </summary>
            CreateContoursFailed = 46216,

            /// <summary>
            /// ISDef File Path is invalid
            /// </summary>
            InvalidISDefFilePath = 46215,

            /// <summary>
            /// GenerateContourFailed object
            /// </summary>
            GenerateContourFailed = 46214,

            /// <summary>
            /// Unable to fill border padding in synthesized dem
            /// </summary>
            BorderFillFailed = 46213,

            /// <summary>
            /// Unable to Extract Aoi
            /// </summary>
            ExtractAoiFailed = 46212,

            /// <summary>
            /// Unable to prepare Aoi
            /// </summary>
            PrepareAoiFailed = 46211,

            /// <summary>
            /// Open Service Failed
            /// </summary>
            OpenServiceFailed = 46210,

            /// <summary>
            /// Client one-time initialization failed
            /// </summary>
            ClientInitFailed = 46209,

            /// <summary>
            /// Transformation from inverse to forward mapping failed
            /// </summary>
            ITGTransformFailed = 46208,

            /// <summary>
            /// GeoTransCore ITGWithGeoLibThinXY failed
            /// </summary>
            GeoTransITGFailed = 46201,

            /// <summary>
            /// Transformation from Ground Truth pixel to Ground X/Y failed
            /// </summary>
            ToGroundTransformFailed = 46200,

            /// <summary>
            /// GeoTransCore ThinToGroundWithGeoLibThinXY failed
            /// </summary>
            GeoTransToGroundFailed = 46199,

            /// <summary>
            /// Threads to destroy ITG failed to initialize
            /// </summary>
            FailedToInitITGCallback = 46198,

            /// <summary>
            /// CreateDEMMerger failed
            /// </summary>
            FailedToReadDem = 46197,

            /// <summary>
            /// GeoTransromers not created
            /// </summary>
            GeoTransformersNotCreated = 46196,

            /// <summary>
            /// Inorder to execute geometry chain, we need to have a
            /// valid raster pocess chain.
            /// </summary>
            InitRasterProcessChainFailed = 46195,

            /// <summary>
            /// GetRasterProcessChain failed
            /// </summary>
            GetRasterProcessChainFailed = 46194,

            /// <summary>
            /// GetShapeInfo failed
            /// </summary>
            ShapeInfoFailed = 46193,

            /// <summary>
            /// Deserialization of footprint failed in GeometryChain
            /// </summary>
            GetFootprintPolyFailed = 46192,

            /// <summary>
            /// Extraction of Global Envelope failed in GeometryChain
            /// </summary>
            ToGlobalEnvelopeFailed = 46185,
            

            /// <summary>
            /// Footprint generation failed
            /// </summary>
            GenerateFootprintFailed = 46184,
            

            /// <summary>
            /// Unable to Create GeometryTransformChain
            /// </summary>
            FailedToCreateGTChain = 46183,

            /// <summary>
            /// GeoTransformChain pointer is null
            /// </summary>
            GeoTransNotCreated = 46182,

            /// <summary>
            /// Process chain is empty
            /// </summary>
            EmptyProcessChain = 46181,

            /// <summary>
            /// Raster Item with the rasterId not found
            /// </summary>
            RasterItemNotFound = 46180,

            /// <summary>
            /// Seamline cleaned
            /// </summary>
            SeamlineCleaned = 46179,

            /// <summary>
            /// Footprint cleaned
            /// </summary>
            FootprintCleaned = 46178,

            /// <summary>
            /// can't clean seamline
            /// </summary>
            CantCleanSeamline = 46177,

            /// <summary>
            /// can't clean footprint
            /// </summary>
            CantCleanFootprint = 46176,
            
            /// <summary>
            /// There are keywords in xml that are unresolved
            /// </summary>
            UnresolvedVariables= 46169,

            /// <summary>
            /// No Variables provided
            /// </summary>
            VariablesNotProvided= 46168,

            /// <summary>
            /// No Raster Item `Link` provided
            /// </summary>
            RasterItemLinkNotProvided =46167,

            /// <summary>
            /// Error during initialization of ValidatorRasterItemProvider 
            /// given a raster item generator
            /// </summary>
            CantInitProviderWithGenerator = 46166,

            /// <summary>
            /// Error during ComputeFootprint generation
            /// </summary>
            CantComputeFootprint = 46165,       

            /// <summary>
            /// Error during initialization of SRS transformer
            /// </summary>
            CantInitSrsTransformer = 46164,

            /// <summary>
            /// Unsupported raster bit depth for histogram generation
            /// </summary>
            UnsupportedBitDepthForHistogram = 46163,

            /// <summary>
            /// Error getting the footprint from the raster
            /// </summary>
            CantGetRasterFootprint = 46162,

            /// <summary>
            /// Invalid pixel size in Raster SRS
            /// </summary>
            InvalidPixelSizeInRasterSrs = 46161,

            /// <summary>
            /// Failed to initialize Client (TargetSRS) instance or parse xml
            /// </summary>
            InvalidClientSrs = 46160,


            /// <summary>
            /// Failed to initialize Raster Item (SourceSRS) instance or parse xml
            /// </summary>
            InvalidRasterSrs = 46153,

            /// <summary>
            /// Failed to call CanConvert methods of SrsTransformer
            /// </summary>
            InvalidPixelSize = 46152,

            /// <summary>
            /// Error during initialization of HistogramGenerator
            /// </summary>
            CantInitHistogramGenerator = 46151,

            /// <summary>
            /// Error during histogram generation
            /// </summary>
            CantComputeHistogram = 46150,

            /// <summary>
            /// Error during initialization of process chain to compute histogram
            /// </summary>
            CantInitHistPChain = 46149,

            /// <summary>
            /// Error opening the process chain to compute histogram
            /// </summary>
            CantOpenHistPChain = 46148,

            /// <summary>
            /// Unable to transform footprint to Target SRS
            /// </summary>
            CantTransformFootprintToClientSrs = 46147,

            /// <summary>
            /// Could not set raster workspace for footprint generation
            /// </summary>
            CantSetRasterWorkspace = 46146,

            /// <summary>
            /// Error during initialization of custom RI provider
            /// </summary>
            CantSetRIProvider = 46145,

            /// <summary>
            /// Could not initialize raster workspace for footprint generation
            /// </summary>
            CantInitRasterWorkspace = 46144,
            
            /// <summary>
            /// Could not create raster workspace for footprint generation
            /// </summary>
            CantCreateRasterWorkspace = 46137,

            /// <summary>
            /// There's no raster item
            /// </summary>
            DerivedImageDNE = 46136,

            /// <summary>
            /// Could not get the raster process chain
            /// </summary>
            CantGetRasterProcessChain = 46135,
            
            /// <summary>
            /// Could not initialize the raster process chain from xml string
            /// </summary>
            CantInitRasterItem = 46134,

            /// <summary>
            /// Could not get raster item from the generator
            /// </summary>
            CantGetRasterItem = 46133,

            /// <summary>
            /// Could not generate raster item from the rpdef generator
            /// </summary>
            CantGenerateRasterItem = 46132,
            
            /// <summary>
            /// Could not load the new raster item generator to validate
            /// </summary>
            CantLoadRIGenerator = 46131,
            
            /// <summary>
            /// Could not create the new raster item generator to validate
            /// </summary>
            CantCreateRIGenerator = 46130,

            /// <summary>
            /// Could not initialize a new image service workspace
            /// </summary>
            CantInitISWorkspace = 46129,

            /// <summary>
            /// Could not create a new image service workspace
            /// </summary>
            CantCreateISWorkspace = 46128,

            /// <summary>
            /// Raste Source(s) not being able to extract
            /// </summary>
            BadRasterSource = 46121,

            /// <summary>
            /// Two or more rasters share the same id
            /// </summary>
            DuplicateRasterIds = 46120,

            /// <summary>
            /// Raster Process Chain is empty
            /// </summary>
            NoRasterProcessChain= 46119,

            /// <summary>
            /// Raster Format Info is empty
            /// </summary>
            NoRasterFormatInfo= 46118,

            /// <summary>
            /// Raster Format name is empty
            /// </summary>
            NoRasterFormatName= 46117,

            /// <summary>
            /// Raster Min or max pixel size is not `valid`
            /// </summary>
            BadRasterMinMaxPixelSize= 46116,
            
            /// <summary>
            /// Raster pixel size (X or Y or Z or CZ) is not `valid`
            /// </summary>
            BadRasterPixelSize= 46115,
            
            /// <summary>
            /// Raster pixel size (X or Y) is empty
            /// </summary>
            NoRasterPixelSize= 46114,
            
            /// <summary>
            /// Raster Source Info is empty
            /// </summary>
            NoRasterSource= 46113,

            /// <summary>
            /// Raster Id is empty
            /// </summary>
            NoRasterId= 46112,

            /// <summary>
            /// Raster Name is empty
            /// </summary>
            NoRasterName= 46105,

            /// <summary>
            /// Creation Datetime is empty
            /// </summary>
            NoCreationDateTime= 46104,

            /// <summary>
            /// Author name is empty
            /// </summary>
            NoAuthor= 46103,
            
            /// <summary>
            /// Color space of raster(s) is invalid
            /// </summary>
            BadColorSpace = 46102,

            /// <summary>
            /// Pixel type of raster(s) is invalid
            /// </summary>
            BadPixelType = 46101,

            /// <summary>
            /// Bit depth of raster(s) is invalid
            /// </summary>
            BadBitDepth = 46100,

            /// <summary>
            /// Number of bands of raster(s) is invalid
            /// </summary>
            BadNBands = 46099,
            
            /// <summary>
            /// Hi pixel size is not greater than or equal to Lo pixel size
            /// </summary>
            BadHiLoPixelSize = 46098,

            /// <summary>
            /// Seamline transformation failed
            /// </summary>
            CantTransformSeamline = 46097,

            /// <summary>
            /// Seamline is invalid
            /// </summary>
            InvalidSeamline = 46096,

            /// <summary>
            /// Footprint transformation failed
            /// </summary>
            CantTransformFootprint = 46089,

            /// <summary>
            /// Footprint is invalid
            /// </summary>
            InvalidFootprint = 46088,
            
            /// <summary>
            /// Footprint is missing
            /// </summary>
            NoFootprint= 46087,

            /// <summary>
            /// SRS is invalid
            /// </summary>
            InvalidSrs = 46086,

            /// <summary>
            /// SRS is missing
            /// </summary>
            NoSrs= 46085,
            
            /// <summary>
            /// RPDef Generator Name is empty string
            /// </summary>
            NoRPDefGeneratorName= 46084,

            /// <summary>
            /// RPDefXml is corrupt, since it could not be loaded as
            /// ... or CloneNode failed!!!!!!
            /// </summary>
            CorruptRPDef = 46083,

            /// <summary>
            /// RPDef file path does not exist
            /// </summary>
            FileDNE = 46082,

            /// <summary>
            /// RPDefXml is NULL
            /// </summary>
            NoRPDefXml = 46081,

            /// <summary>
            /// Base of this class's status code range. All errors above are offsets from it.
            /// </summary>
            _BaseValue_ = 46080,
        }

        #endregion

    }
}
