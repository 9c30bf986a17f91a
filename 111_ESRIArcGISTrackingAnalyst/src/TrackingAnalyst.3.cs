/*
 * Declares the enumerations and two structs that the Tracking Analyst COM interfaces use for
 * playback, temporal display, screen updates, summaries and status or error results. Each enum
 * carries a Guid attribute and an explicit int base, so it maps one-to-one onto a 32-bit
 * enumeration in the COM type library. The two structs are sequential, 4-byte-packed layouts that
 * carry counted arrays as raw pointers across the interop boundary. No behavior lives here, and
 * callers and COM servers exchange these values as plain integers.
 */
namespace ESRI.ArcGIS.TrackingAnalyst {
    [System.Runtime.InteropServices.Guid("109AA4E0-1651-11D6-B82F-00010265ADC5")]
    public enum enumPlaybackNudgeMethod : int {
        enumPlaybackNudgeMethod_PlaybackRate = 0,
        enumPlaybackNudgeMethod_NextSample = 1,
    }
    
    [System.Runtime.InteropServices.Guid("3FB650BE-7BB6-4501-975B-F69D41E4BA62")]
    public enum enumPlaybackTemporalMode : int {
        enumTemporalOriginal = 0,
        enumTemporalHistoric = 1,
        enumTemporalRealtime = 2,
    }
    
    /// <summary>
    /// The values are not contiguous or ordered by name, so code that passes this status across COM
    /// must use the listed numbers rather than assume a sequence.
    /// </summary>
    [System.Runtime.InteropServices.Guid("987A7D71-54DF-11D6-B841-00010265ADC5")]
    public enum enumResponseStatus : int {
        INTERMEDIATE_STATUS = 2,
        ATTN = 1,
        FOP = 24,
        SOP = 20,
        EOP = 18,
    }
    
    [System.Runtime.InteropServices.Guid("C90E79A1-7AA2-11D6-B84D-00010265ADC5")]
    public enum enumScreenUpdateThresholdType : int {
        enumUPDATENUMEVENTS = 0,
        enumUPDATEPROCESSUTILIZATION = 1,
    }
    
    [System.Runtime.InteropServices.Guid("C90E79A0-7AA2-11D6-B84D-00010265ADC5")]
    public enum enumScreenUpdateType : int {
        enumSCREENSHORTUPDATE = 0,
        enumSCREENQUICKUPDATE = 1,
        enumSCREENFULLUPDATE = 2,
        enumASYNCHRONOUSUPDATE = 3,
        enumSCREENFULLREDRAW = 4,
    }
    
    [System.Runtime.InteropServices.Guid("A66ABA1D-02AE-4C11-B8CF-C6A125E31CFB")]
    public enum enumStatusCodes : int {
        stsCLIENTCONNECTED = -2147221488,
        stsCLIENTDISCONNECTED = -2147221487,
        stsDSDChanged = -2147221486,
        stsLibObjectChanged = -2147221485,
        stsActionChanged = -2147221484,
    }
    
    /// <summary>
    /// Each value is a distinct power of two (1, 2, 4, 8), so several summary kinds can be OR-ed
    /// into one int and tested bit by bit, for example 1 | 4 = 5 for data range plus statistics.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C41B4DEF-1F9D-440B-82D9-8AC13F0311B7")]
    public enum enumSummaryType : int {
        enumSummaryDataRange = 1,
        enumSummaryUniqueValues = 2,
        enumSummaryStatistics = 4,
        enumSummaryTotal = 8,
    }
    
    /// <summary>
    /// The two values are separate bits (256 and 512), so they stay apart from the small ordinal
    /// values used by the other enums here.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FDEEE289-B7D5-4505-A71E-325262573DB8")]
    public enum enumTemplateSourceType : int {
        enumFeature = 256,
        enumDatasetDef = 512,
    }
    
    [System.Runtime.InteropServices.Guid("C90E79A3-7AA2-11D6-B84D-00010265ADC5")]
    public enum enumTemporalFieldType : int {
        enumTemporalFieldString = 0,
        enumTemporalFieldDate = 1,
        enumTemporalFieldTimeStamp = 2,
    }
    
    /// <summary>
    /// Each excluded variant is its normal counterpart plus 16: 17 = 1 + 16 and 18 = 2 + 16, so
    /// masking off 16 gives the base range type.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C90E79A6-7AA2-11D6-B84D-00010265ADC5")]
    public enum enumTemporalLegendType : int {
        enumNormalRange = 1,
        enumFutureRange = 2,
        enumExcludedNormalRange = 17,
        enumExcludedFutureRange = 18,
    }
    
    [System.Runtime.InteropServices.Guid("C90E79A4-7AA2-11D6-B84D-00010265ADC5")]
    public enum enumTemporalMode : int {
        enumRealTime = 0,
        enumHistoric = 1,
    }
    
    [System.Runtime.InteropServices.Guid("2DB48781-D64E-11D6-B85D-00010265ADC5")]
    public enum enumTemporalOffsetType : int {
        enumOffsetNone = 0,
        enumDateOffset = 1,
        enumDurationOffset = 2,
    }
    
    /// <summary>
    /// Every nonzero member is a single bit, so methods can be combined with OR. The two advanced
    /// aging values sit at 65536 and 131072, well above the low bits 1 to 8, so they never overlap
    /// the basic methods. enumNone (0) is the value with no bits set.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C90E79A8-7AA2-11D6-B84D-00010265ADC5")]
    public enum enumTemporalSymbolizationMethod : int {
        enumNone = 0,
        enumColor = 1,
        enumTransparency = 2,
        enumMarker = 4,
        enumMarkerSize = 8,
        enumTSMAdvancedAging = 65536,
        enumTSMAdvancedGradientAging = 131072,
    }
    
    /// <summary>
    /// The values rise with unit length from milliseconds (0) to centuries (8), so comparing two
    /// units by their integer value orders them by size.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C90E79A5-7AA2-11D6-B84D-00010265ADC5")]
    public enum enumTemporalUnits : int {
        enumMilliseconds = 0,
        enumSeconds = 1,
        enumMinutes = 2,
        enumHours = 3,
        enumDays = 4,
        enumWeeks = 5,
        enumMonths = 6,
        enumYears = 7,
        enumCenturies = 8,
    }
    
    [System.Runtime.InteropServices.Guid("4C561A30-1651-11D6-B82F-00010265ADC5")]
    public enum enumTimeControlStatus : int {
        enumPlayForward = 0,
        enumPlayReverse = 1,
        enumStopped = 2,
        enumTimeDrag = 3,
        enumMonitor = 4,
        /// <summary>
        /// TypeLibVar with FHidden keeps this member in the type library but marks it hidden, so
        /// COM object browsers do not list it although callers can still pass or receive 4096.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibVar(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
        enumInValidView = 4096,
    }
    
    [System.Runtime.InteropServices.Guid("F423C08C-4100-4D0E-981C-74401CD1749C")]
    public enum enumTrackingEnv : int {
        enumInvalid = 0,
        enumArcMap = 1,
        enumArcMapDD = 2,
        enumArcCatalog = 3,
        enumArcGlobe = 4,
        enumMapControl = 5,
        enumMapControlDD = 6,
        enumGlobeControl = 7,
    }
    
    [System.Runtime.InteropServices.Guid("F79588B2-4F5C-402E-996C-8BB2A8EC36BF")]
    public enum esriTrackingElevatedLineStyle : int {
        esriTELSNoElevatedLine = 0,
        esriTELSElevatedLine = 1,
        esriTELSElevatedLineWithPoint = 2,
    }
    
    [System.Runtime.InteropServices.Guid("2F1876F1-5284-4ED2-BD22-AE0220563E55")]
    public enum esriTxServiceAOI : int {
        saoiInclude = 0,
        saoiExclude = 1,
        saoiClear = 2,
    }

    /// <summary>
    /// Sequential layout with Pack=4 fixes field order and alignment so the struct matches the
    /// unmanaged COM layout. ComConversionLoss marks that type information was lost on import,
    /// which is why the array is exposed as an IntPtr rather than a typed array.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public struct tagCAUUID {
        /// <summary>
        /// cElems gives the number of elements reachable through pElems, and a reader must not walk
        /// past that count.
        /// </summary>
        public uint cElems;
        [System.Runtime.InteropServices.ComConversionLoss()]
        public System.IntPtr pElems;
    }

    /// <summary>
    /// Same sequential, 4-byte-packed shape as tagCAUUID, with two counts ahead of the pointer, so
    /// field order must stay as written for the unmanaged layout to line up.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public struct tagRemSNB {
        public uint ulCntStr;
        public uint ulCntChar;
        [System.Runtime.InteropServices.ComConversionLoss()]
        public System.IntPtr rgString;
    }

    /// <summary>
    /// These are positive, so as HRESULTs they count as success codes. MSG_PROCESSED is 266240, and
    /// FILTERED, MODIFIED, STOPPROCESSING_GROUP and STOPPROCESSING are that value plus 16, 32, 64
    /// and 256. MSG_SKIPPED (262144) lies 4096 below PROCESSED, so it does not carry the bit shared
    /// by the other five.
    /// </summary>
    [System.Runtime.InteropServices.Guid("23D2A2E0-506F-11D5-B7E8-00010265ADC5")]
    public enum tascActionProcessorHCodes : int {
        S_ACTIONPROCESSOR_MSG_FILTERED = 266256,
        S_ACTIONPROCESSOR_MSG_MODIFIED = 266272,
        S_ACTIONPROCESSOR_MSG_STOPPROCESSING = 266496,
        S_ACTIONPROCESSOR_MSG_STOPPROCESSING_GROUP = 266304,
        S_ACTIONPROCESSOR_MSG_PROCESSED = 266240,
        S_ACTIONPROCESSOR_MSG_SKIPPED = 262144,
    }
    
    /// <summary>
    /// All members are negative, so as HRESULTs the high bit is set and COM callers treat them as
    /// failures. The values fall into bands for dataset definition, server connection and message
    /// handling.
    /// </summary>
    [System.Runtime.InteropServices.Guid("9FDBA340-5C81-11D5-B7EC-00010265ADC5")]
    public enum tascGSDCoreError : int {
        E_DATASETDEF_INVALIDCOLUMNINDEX = -2147219456,
        E_DATASETDEF_INVALIDGEOMETRYFORMAT = -2147219455,
        E_DATASETDEF_IDISREADONLY = -2147219454,
        E_SERVERCONNECTION_NOTCONNECTED = -2147219408,
        E_SERVERCONNECTION_WAITFAILED = -2147219400,
        E_SERVERCONNECTION_FORMATLOADFAIL = -2147219407,
        E_SERVERCONNECTION_FORMATLOADCONNECTFAIL = -2147219406,
        E_SERVERCONNECTION_FORMATCMDFAIL = -2147219405,
        E_SERVERCONNECTION_FORMATPARSEFAIL = -2147219404,
        E_SERVERCONNECTION_FORMATINVALIDTOPICNAME = -2147219403,
        E_SERVERCONNECTION_FORMATINVALIDTOPICFACTORY = -2147219402,
        E_SERVERCONNECTION_FORMATUNABLETOCONNECTTOJMS = -2147219401,
        E_SERVERCONNECTION_UNABLETOLOGIN = -2147219400,
        E_MESSAGE_UNSUPPORTED_VARIANT_TYPE = -2147219424,
        E_MESSAGE_BYREF_NOT_SUPPORTED_FOR_ARRAYS = -2147219423,
        E_MESSAGE_UNABLE_TO_GET_VARTYPE_FOR_ARRAY = -2147219422,
        E_MESSAGE_UNSUPPORTED_ARRAY_TYPE = -2147219421,
        E_MESSAGE_INVALIDARGUMENTINDEX = -2147219420,
        E_MESSAGE_INVALIDVARIANTARGUMENT = -2147219419,
        E_MESSAGE_INVALID_TYPE = -2147219392,
    }
    
    /// <summary>
    /// Negative failure HRESULTs grouped in bands by the object that raises them: workspace,
    /// workspace factory, temporal feature class, dataset, table, feature and query filter.
    /// </summary>
    [System.Runtime.InteropServices.Guid("1B79D340-4AD7-11D5-B7E5-00010265ADC5")]
    public enum tascTMSWorkspaceError : int {
        E_AMSWORKSPACE_CONNECTED = -2147220480,
        E_AMSWORKSPACE_NOTCONNECTED = -2147220479,
        E_AMSWORKSPACE_UNABLETOCONNECTED = -2147220478,
        E_AMSWORKSPACE_INVALIDSERVER = -2147220477,
        E_AMSWORKSPACE_INVALIDCONNPROPS = -2147220476,
        E_AMSWORKSPACE_OUTOFBOUNDS = -2147220475,
        E_AMSWORKSPACE_INVALIDFEATURECLASSNAME = -2147220474,
        E_AMSWORKSPACE_INVALIDTABLENAME = -2147220473,
        E_AMSWORKSPACEFACTORY_CONNECTIONFILEEXISTS = -2147220400,
        E_TEMPORALFEATURECLASS_NOCOLUMNSDEFINED = -2147220448,
        E_TEMPORALFEATURECLASS_INVALIDCOLINDEX = -2147220447,
        E_TEMPORALFEATURECLASS_SPATIALLYDISJOINT = -2147220446,
        E_TEMPORALDATASET_UNINITIALIZEDDATASET = -2147220432,
        E_TEMPORALTABLE_DUPLICATEFIELD = -2147220384,
        E_TEMPORALTABLE_REQUIREDFIELD = -2147220383,
        E_TEMPORALTABLE_INVALIDNUMCOLS = -2147220382,
        E_TEMPORALTABLE_UNSUPORTEDMESSAGE = -2147220381,
        E_TEMPORALTABLE_UNABLETOCREATEROW = -2147220380,
        E_TEMPORALTABLE_TABLEOBJEXISTS = -2147220379,
        E_TEMPORALTABLE_UNABLETOCREATETABLE = -2147220378,
        E_TEMPORALTABLE_PURGEPERCENTINVALID = -2147220377,
        E_TEMPORALTABLE_UNSUPPORTED_GEO_FORMAT = -2147220376,
        E_TEMPORALFEATURE_UNINITIALIZED_FEATURE = -2147220368,
        E_TEMPORALFEATURE_UNEDITABLE_COLUMN = -2147220367,
        E_TEMPORALQF_INVALIDTIME = -2147220352,
    }
    
    /// <summary>
    /// S_CURSOR_INVALIDATED is positive, so a call that returns it still counts as succeeded under
    /// HRESULT rules. The caller has to check for this value explicitly to learn that its cursor is
    /// no longer usable.
    /// </summary>
    [System.Runtime.InteropServices.Guid("BD942773-1543-400E-8433-C420B3DB95E0")]
    public enum tascTMSWorkspaceSuccess : int {
        S_CURSOR_INVALIDATED = 266241,
    }
    
    /// <summary>
    /// Negative failure codes in bands for the temporal recordset, its cursor, the dynamic display
    /// refresh controller, the extension and the temporal layer.
    /// </summary>
    [System.Runtime.InteropServices.Guid("6B546400-52E1-11D5-B7E8-00010265ADC5")]
    public enum tascTemporalLayerError : int {
        E_TEMPORALRECORDSET_INVALIDFEATURECLASS = -2147219199,
        E_TEMPORALRECORDSET_UNABLETOGETEXCLUSIVELOCK = -2147219198,
        E_TEMPORALRECORDSET_TEMPORALCOLUMNUNDFINED = -2147219197,
        E_TEMPORALRECORDSETCURSOR_INVALIDCURSOR = -2147219184,
        E_TEMPORALRECORDSETCURSOR_INVALIDFEATURE = -2147219183,
        E_TEMPORALRECORDSETCURSOR_FEATURESPATIALDISJOINT = -2147219182,
        E_TADYNAMICDISPLAYREFRESHCONTROLLER_INVALIDRANGE = -2147219168,
        E_TAEXTENSION_NOTENABLED = -2147219152,
        E_TEMPORALLAYER_INVALIDDATASOURCE = -2147219136,
        E_TEMPORALLAYER_TZINVALIDDS = -2147219135,
    }
    
    /// <summary>
    /// Negative failure codes that directly follow the temporal layer band, raised for an invalid
    /// temporal mode on a temporal reference and for an unselected source layer.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C9398760-27AB-11D6-B836-00010265ADC5")]
    public enum tascTrackingAnalystErrors : int {
        E_TEMPORALREFERENCE_INVALIDTEMPORALMODE = -2147219104,
        E_SOURCE_LAYER_NOT_SELECTED = -2147219103,
    }
}
