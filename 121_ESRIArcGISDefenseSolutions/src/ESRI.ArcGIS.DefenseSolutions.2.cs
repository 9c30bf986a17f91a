#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{

    // Summary:
    //     The collection of supported USNG coordinate precision options
    [Guid("98A29C8A-269B-471A-A807-0E5A23B33CE2")]
    public enum esriCoordinatePrecision
    {
        /// <summary>
        /// Three scales share one numbering. The degree, second and metre members each start at 0
        /// and go up by one for each tenfold finer step. Because values repeat, a stored value
        /// cannot tell esriCPOneDegree from esriCPOneSecond or esriCPOneMeter, and a switch may
        /// list each value only once, so the unit must come from elsewhere.
        /// </summary>
        esriCPOneDegree = 0,
        esriCPOneTenthDegree = 1,
        esriCPOneHundredthDegree = 2,
        esriCPOneThousandthDegree = 3,
        esriCPOneTenthThousandthDegree = 4,
        /// <summary>
        /// Seconds restart at 0, so each member here equals the degree member with the same step
        /// count, for example esriCPOneThousandthSecond and esriCPOneThousandthDegree are both 3.
        /// </summary>
        esriCPOneSecond = 0,
        esriCPOneTenthSecond = 1,
        esriCPOneHundredthSecond = 2,
        esriCPOneThousandthSecond = 3,
        esriCPOneTenThousandthSecond = 4,
        /// <summary>
        /// Steps coarser than one metre go negative, one less for each tenfold step up: ten metres
        /// is -1 and one hundred thousand metres is -5.
        /// </summary>
        esriCPOneHundredThousandMeter = -5,
        esriCPTenThousandMeter = -4,
        esriCPOneThousandMeter = -3,
        esriCPOneHundredMeter = -2,
        esriCPTenMeter = -1,
        esriCPOneMeter = 0,
        esriCPOneDecimeter = 1,
        esriCPOneCentimeter = 2,
        esriCPOneMillimeter = 3,
    }

    // Summary:
    //     The USNG or UTM coordinate options
    [Guid("009D41A7-C9E2-4288-A75C-423BFCD1556A")]
    public enum esriCoordinateToolOptionFlags
    {
        // Summary:
        //     The coordinate tools will use a hemisphere indicator in UTM output
        esriCTFlags_UTM_UseHemiIndicator = 1,
        //
        // Summary:
        //     The coordinate tools will insert spaces in USNG output
        esriCTFlags_USNG_AllowSpacesInOutput = 2,
        //
        // Summary:
        //     Reserved for future use
        esriCTFlags_Reserved_2 = 4,
        //
        // Summary:
        //     Reserved for future use
        esriCTFlags_Reserved_3 = 8,
        //
        // Summary:
        //     Reserved for future use
        esriCTFlags_Reserved_4 = 16,
    }

    /// <summary>
    /// Native failure codes for datum and catalog operations. Every value is negative, so as a
    /// 32-bit code its high bit is set, which is how COM marks a failure HRESULT. A COMException
    /// from one of the wrapped calls can be matched by comparing its ErrorCode with the member cast
    /// to int.
    /// </summary>
    [Guid("7A35DBFB-E754-4A84-B7B5-2B9C958E3672")]
    public enum esriMilitaryAnalystErrorCodes
    {
        /// <summary>
        /// The datum codes are consecutive, from -2147219456 to -2147219452.
        /// </summary>
        MA_E_INVALID_TARGET_DATUM = -2147219456,
        MA_E_INVALID_SOURCE_DATUM = -2147219455,
        MA_E_DATUM_OUT_OF_RANGE = -2147219454,
        MA_E_INVALID_DATUM_TYPE = -2147219453,
        MA_E_DATUM_NOT_FOUND = -2147219452,
        /// <summary>
        /// File, folder and catalog codes form a second consecutive run, from -2147219406 to
        /// -2147219394, apart from the datum run. MA_E_CATALOG_LOAD_FAILED (-2147219403) and
        /// MA_E_LOAD_CATALOG_FAILED (-2147219398) are distinct values.
        /// </summary>
        MA_E_INVALID_FILE = -2147219406,
        MA_E_INVALID_CATALOG = -2147219405,
        MA_E_INVALID_FOLDER = -2147219404,
        MA_E_CATALOG_LOAD_FAILED = -2147219403,
        MA_E_INVALID_WORKSPACE = -2147219402,
        MA_E_INVALID_DTED_CATALOG = -2147219401,
        MA_E_INVALID_RASTER_CATALOG = -2147219400,
        MA_E_INVALID_VECTOR_CATALOG = -2147219399,
        MA_E_LOAD_CATALOG_FAILED = -2147219398,
        MA_E_CREATE_CATALOG_FAILED = -2147219397,
        MA_E_CREATE_DTED_CATALOG_FAILED = -2147219396,
        MA_E_CREATE_VECTOR_CATALOG_FAILED = -2147219395,
        MA_E_CREATE_RASTER_CATALOG_FAILED = -2147219394,
    }

    // Summary:
    //     Defines 3D display settings for tactical graphics symbols with defined 3D resources
    [Guid("9F1C720A-1665-4B32-8FB5-ED9586DED2FE")]
    public enum mole3DDisplayEnum
    {
        // Summary:
        //     Displays 3D symbology both extruded and draped, where drape is applicable
        mole3DDisplayBoth = 0,
        //
        // Summary:
        //     Displays 3D symbology draped as 2D, where drape is applicable
        mole3DDisplayDrape = 1,
        //
        // Summary:
        //     Displays 3D symbology extruded only, where drape is applicable
        mole3DDisplayExtrude = 2,
    }

    // Summary:
    //     Declutter Options
    [Guid("A0816920-3BFB-40C7-BCEF-B6EF45C001EE")]
    public enum moleDeclutterOptionEnum
    {
        // Summary:
        //     No Declutter Occurs
        moleDeclutterNone = 0,
        //
        // Summary:
        //     Label Leaders will be used
        moleDeclutterLeader = 1,
        //
        // Summary:
        //     Labels can be interactively dragged
        moleDeclutterManual = 2,
        /// <summary>
        /// Stacking is 3, the highest declared option. Casting an int outside 0 to 3 to this type
        /// still compiles and yields a value with no member name.
        /// </summary>
        moleDeclutterStack = 3,
    }

    // Summary:
    //     Defines the levels that logging will be written to
    [Guid("D2C35DB3-C2C8-4084-9124-2590054611AD")]
    public enum moleLoggingLevelEnum
    {
        // Summary:
        //     No logging occurs
        moleLoggingLevelNone = 0,
        /// <summary>
        /// Apart from None, each member is its own power of two from 1 to 32, so levels and the
        /// time stamp or memory usage extras can be OR'd. For example, Warning | IncludeTimeStamp
        /// is 2 | 16 = 18, and each bit can be tested back with a mask. The enum has no Flags
        /// attribute, so ToString on a combined value prints the number, not the names.
        /// </summary>
        moleLoggingLevelTrace = 1,
        moleLoggingLevelWarning = 2,
        moleLoggingLevelDebug = 4,
        moleLoggingLevelTimeDrawing = 8,
        moleLoggingLevelIncludeTimeStamp = 16,
        moleLoggingLevelIncludeMemoryUsage = 32,
    }

    /// <summary>
    /// Sequential layout with 4-byte packing fixes the field order seen by native code, so the
    /// fields must keep this order and nothing may be inserted between them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct moleMessageStringType
    {
        /// <summary>
        /// Each field is marshaled as a BSTR, a length-prefixed wide string on the native side. The
        /// managed struct applies no length or content checks of its own.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string strCodingScheme1;
        [MarshalAs(UnmanagedType.BStr)]
        public string strAffiliation2;
        [MarshalAs(UnmanagedType.BStr)]
        public string strDimension3;
        [MarshalAs(UnmanagedType.BStr)]
        public string strStatus4;
        [MarshalAs(UnmanagedType.BStr)]
        public string strFunction5;
        [MarshalAs(UnmanagedType.BStr)]
        public string strModifierA11;
        [MarshalAs(UnmanagedType.BStr)]
        public string strModifierB12;
        [MarshalAs(UnmanagedType.BStr)]
        public string strCountry13;
        [MarshalAs(UnmanagedType.BStr)]
        public string strOOB15;
    }

    // Summary:
    //     Defines values for Which Quadrant INT field of the special points for multi-point
    //     arrows
    [Guid("CC2B767C-2ED0-4863-9E5A-1A0AD22E08B3")]
    public enum moleQuadrantEnum
    {
        /// <summary>
        /// The four members are consecutive from 0 to 3, so a stored integer outside that range
        /// matches no member.
        /// </summary>
        moleQuadrantLR = 0,
        moleQuadrantLL = 1,
        moleQuadrantUR = 2,
        moleQuadrantUL = 3,
    }

    // Summary:
    //     Defines the return for the RenderStatus property of the renderers
    [Guid("6FEBAD14-9A3D-4573-9CA2-F95779BC240E")]
    public enum moleRendererStatusEnum
    {
        /// <summary>
        /// Only moleRendererStatusOK is 0, and every other member is a distinct positive code up to
        /// 17. A status can therefore be tested against OK alone before checking which code came
        /// back.
        /// </summary>
        moleRendererStatusOK = 0,
        moleRendererStatusWrongGeometry = 1,
        moleRendererStatusSymbolIDField = 2,
        /// <summary>
        /// Point1 to Point5 take consecutive values 3 to 7, so the point number is the status minus
        /// 2; for example, Point4 is 6.
        /// </summary>
        moleRendererStatusPoint1 = 3,
        moleRendererStatusPoint2 = 4,
        moleRendererStatusPoint3 = 5,
        moleRendererStatusPoint4 = 6,
        moleRendererStatusPoint5 = 7,
        moleRendererStatusAngle = 8,
        moleRendererStatusLength = 9,
        moleRendererStatusSymbolID = 10,
        moleRendererStatusClassExtension = 11,
        moleRendererStatusNoneCanRender = 12,
        moleRendererStatusArc = 13,
        moleRendererStatusOtherField = 14,
        moleRendererStatusWrongNumberOfPoints = 15,
        moleRendererStatusUnknownError = 16,
        moleRendererStatusWrongStandard = 17,
    }

    // Summary:
    //     Style Fill Graphics
    [Guid("7E0585E1-B357-4431-AAAE-3621AB14174D")]
    public enum moleStyleFillEnum
    {
        /// <summary>
        /// Fill styles run from 0 to 2, from solid to transparent, and a default-initialized field
        /// of this type is solid.
        /// </summary>
        moleStyleFillSolid = 0,
        moleStyleFillSemiTransparent = 1,
        moleStyleFillTransparent = 2,
    }

    // Summary:
    //     Style Frame Graphics Enum
    [Guid("2780A9E2-5671-4248-9840-9EA9667F3195")]
    public enum moleStyleFrameEnum
    {
        /// <summary>
        /// Frame on is 0 and off is 1, so a default-initialized field of this type means the frame
        /// is on.
        /// </summary>
        moleStyleFrameOn = 0,
        moleStyleFrameOff = 1,
    }

    // Summary:
    //     Line Color Enumeration
    [Guid("D2A64EE0-9006-4CED-AC6F-D6B5DB6960C7")]
    public enum moleStyleLineColorEnum
    {
        /// <summary>
        /// A default-initialized field of this type is 0, which is black.
        /// </summary>
        moleStyleLineColorBlack = 0,
        moleStyleLineColorGray = 1,
        moleStyleLineColorAffiliation = 2,
        moleStyleLineColorWhite = 3,
    }

    // Summary:
    //     The military symbology standard, 2525 or APP-6A
    [Guid("8B1FD9A1-D670-47F3-950E-70700E66D78E")]
    public enum moleSymbologyStandardEnum
    {
        /// <summary>
        /// The default value 0 selects 2525B, and APP-6A is 1.
        /// </summary>
        moleSymbologyStandard2525B = 0,
        moleSymbologyStandardAPP6A = 1,
    }

    // Summary:
    //     Wireframe Display Types
    [Guid("1228B664-D1D5-43AF-BA85-03716CE8BABE")]
    public enum esriMAWireframeDisplayEnum
    {
        // Summary:
        //     No wireframes will be displayed
        esriWireframeDisplayNone = 0,
        //
        // Summary:
        //     Wireframes will only display on selected objects
        esriWireframeDisplaySelected = 1,
        /// <summary>
        /// All is 2, the highest wireframe option.
        /// </summary>
        esriWireframeDisplayAll = 2,
    }

    // Summary:
    //     2525B Affiliations
    [Guid("8B3CE56B-7E65-474E-88A8-8B6E2F280051")]
    public enum mole2525BAffiliationsEnum
    {
        /// <summary>
        /// Several names share a value: Atmospheric equals AssumedFriend (65), Oceanic equals None
        /// (79) and Space equals Suspect (83). A stored value cannot tell such a pair apart,
        /// ToString returns only one name of each pair, and a switch may list each shared value
        /// only once.
        /// </summary>
        moleAffiliationPending = 80,
        moleAffiliationUnknown = 85,
        moleAffiliationAssumedFriend = 65,
        moleAffiliationFriend = 70,
        moleAffiliationNeutral = 78,
        moleAffiliationSuspect = 83,
        moleAffiliationHostile = 72,
        moleAffiliationJoker = 74,
        moleAffiliationFaker = 75,
        moleAffiliationNone = 79,
        moleAffiliationAtmospheric = 65,
        moleAffiliationOceanic = 79,
        moleAffiliationSpace = 83,
        moleAffiliationExerciseAssumedFriend = 77,
        moleAffiliationExerciseFriend = 68,
        moleAffiliationExerciseNeutral = 76,
        moleAffiliationExercisePending = 71,
        moleAffiliationExerciseUnknown = 87,
    }

    // Summary:
    //     2525B CodingSchemes
    [Guid("09CC0A95-F89D-4A62-BAD3-8D78454DD4D5")]
    public enum mole2525BCodingSchemesEnum
    {
        /// <summary>
        /// moleSchemeNone is 0, so it is the default for an uninitialized field. Every other scheme
        /// has a distinct nonzero value.
        /// </summary>
        moleSchemeWarfighting = 83,
        moleSchemeTacticalGraphics = 71,
        moleSchemeMETOC = 88,
        moleSchemeIntelligence = 73,
        moleSchemeMapping = 77,
        moleSchemeMOOTW = 79,
        moleSchemeNone = 0,
    }

    // Summary:
    //     2525B Battle Dimensions
    [Guid("DFAD3DB4-E0DE-4D64-940C-4B8A50E44593")]
    public enum mole2525BDimensionsEnum
    {
        /// <summary>
        /// As with the coding schemes, None is 0 and so is the default, and the other dimensions
        /// all have distinct values.
        /// </summary>
        moleDimensionSpace = 80,
        moleDimensionAir = 65,
        moleDimensionGround = 71,
        moleDimensionSeaSurface = 83,
        moleDimensionSeaSubSurface = 85,
        moleDimensionSOF = 70,
        moleDimensionOther = 88,
        moleDimensionNone = 0,
    }

    // Summary:
    //     2525B Echelons
    [Guid("98A48C0A-92D5-4735-9EB7-C2E087794EAF")]
    public enum mole2525BEchelonsEnum
    {
        /// <summary>
        /// moleEchelonNull (45) and moleEchelonNone (0) are different values. Team through Region
        /// run consecutively from 65 to 77, so sorting by value follows the declaration order from
        /// Team to Region.
        /// </summary>
        moleEchelonNull = 45,
        moleEchelonTeam = 65,
        moleEchelonSquad = 66,
        moleEchelonSection = 67,
        moleEchelonPlatoon = 68,
        moleEchelonCompany = 69,
        moleEchelonBattalion = 70,
        moleEchelonRegiment = 71,
        moleEchelonBrigade = 72,
        moleEchelonDivision = 73,
        moleEchelonCorps = 74,
        moleEchelonArmy = 75,
        moleEchelonArmyGroup = 76,
        moleEchelonRegion = 77,
        moleEchelonNone = 0,
    }

    // Summary:
    //     2525B Mobility Indicators
    [Guid("AB375EC5-2C93-41AA-913B-A8A1823DA908")]
    public enum mole2525BMobilityEnum
    {
        /// <summary>
        /// TowedArrayShort repeats the value of Towed (83), so the two cannot be told apart once
        /// stored. LimitedCrossCountry through Amphibious run consecutively from 79 to 89, and
        /// Unknown is 45.
        /// </summary>
        moleMobilityUnknown = 45,
        moleMobilityLimitedCrossCountry = 79,
        moleMobilityCrossCountry = 80,
        moleMobilityTracked = 81,
        moleMobilityHalfTracked = 82,
        moleMobilityTowed = 83,
        moleMobilityRail = 84,
        moleMobilityOverSnow = 85,
        moleMobilitySled = 86,
        moleMobilityPackAnimals = 87,
        moleMobilityBarge = 88,
        moleMobilityAmphibious = 89,
        moleMobilityTowedArrayShort = 83,
        moleMobilityTowedArrayLong = 76,
    }

    // Summary:
    //     2525B Order of Battle
    [Guid("7E9A3125-BD1D-4EAD-A10C-3C6EA321A5F2")]
    public enum mole2525BOOBEnum
    {
        /// <summary>
        /// None is 0, and the other members have distinct values that are not consecutive.
        /// </summary>
        moleOOBAir = 65,
        moleOOBElectronic = 69,
        moleOOBCivilian = 67,
        moleOOBGround = 71,
        moleOOBMaritime = 78,
        moleOOBStrategic = 83,
        moleOOBNone = 0,
    }

    // Summary:
    //     2525B Reinforced or Reduced Enumeration
    [Guid("99D5BA3D-368A-4250-98D4-70B1950E53C6")]
    public enum mole2525BReinforcedEnum
    {
        /// <summary>
        /// Unlike the other 2525B enums, these are small consecutive integers from 0 to 3. Both is
        /// 3, which matches Plus | Minus (1 | 2) as bits.
        /// </summary>
        moleReinforcedTOE = 0,
        moleReinforcedPlus = 1,
        moleReinforcedMinus = 2,
        moleReinforcedBoth = 3,
    }

    /// <summary>
    /// Besides None (0), there are only two statuses: Anticipated (65) and Present (80).
    /// </summary>
    [Guid("1EE8A08B-09D6-4B2A-AF50-930A3EC0C28B")]
    public enum mole2525BStatusEnum
    {
        moleStatusAnticipated = 65,
        moleStatusPresent = 80,
        moleStatusNone = 0,
    }

    // Summary:
    //     2525B Unit Types Enumeration
    [Guid("1A3B22A2-0C14-4C0D-A6BC-1824B1887473")]
    public enum mole2525BTypeEnum
    {
        /// <summary>
        /// moleTypeUnit is 45 and moleTypeNone is 0, so a default-initialized field reads as None,
        /// not Unit. HQ through DummyTaskForce run from 65 to 71, Installation is 72, and the two
        /// equipment members jump to 77 and 78.
        /// </summary>
        moleTypeUnit = 45,
        moleTypeHQ = 65,
        moleTypeTaskForceHQ = 66,
        moleTypeDummyHQ = 67,
        moleTypeDummyTaskForceHQ = 68,
        moleTypeTaskForce = 69,
        moleTypeDummyUnit = 70,
        moleTypeDummyTaskForce = 71,
        moleTypeInstallation = 72,
        moleTypeEquipment = 77,
        moleTypeAuxiliaryEquipment = 78,
        moleTypeNone = 0,
    }

    /// <summary>
    /// Creating this class with new makes the runtime create the COM object registered under this
    /// Guid. Because ClassInterfaceType.None is set, no class interface is generated and callers
    /// reach the object through the listed interfaces. Every member is extern InternalCall, so none
    /// has a managed body and each call goes to the native object.
    /// </summary>
    [ComImport()]
    [Guid("3C179AB2-8425-4C29-B584-0DF6BBA7A184")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TaskPoints2525BClass : TaskPoints2525B, IPersistStream, IPersistVariant, ICacheRenderer, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, ITaskPoints2525B, IRendererInfo, ITacticalGraphicRenderer2, IClassID
    {
        #region IPersistStream Members

        /// <summary>
        /// The two Load and two Save methods are overloads told apart only by parameter type:
        /// IStream belongs to IPersistStream and IVariantStream to IPersistVariant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is an int, not a bool. Under the IPersistStream contract, a nonzero value
        /// asks the object to clear its dirty state after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The maximum size comes back as a _ULARGE_INTEGER struct, the unsigned 64-bit size type
        /// used by the stream interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        #endregion

        #region IPersistVariant Members

        /// <summary>
        /// ID has only a getter, and its UID result is marshaled as a COM interface pointer.
        /// </summary>
        public virtual extern UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        #endregion

        #region ICacheRenderer Members

        /// <summary>
        /// CanRender checks a whole feature class, while CanRenderFeature checks a single feature
        /// before it is drawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderFeature([In][MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        /// <summary>
        /// RenderFeature draws one feature and RenderCursor draws from a feature cursor, both into
        /// the given display list on the given display.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderFeature([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In][MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByFeature([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderCursor([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In][MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        #endregion

        #region ITacticalGraphicRenderer Members

        /// <summary>
        /// These public ITacticalGraphicRenderer members share names with the explicit
        /// ITacticalGraphicRenderer2 members below. Which declaration is called depends on the type
        /// of the reference used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByTacticalElement([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderTacticalElement([In][MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        #endregion

        #region IConstructTacticalElement Members

        /// <summary>
        /// The affiliation and echelon arguments are the same 2525B enums declared above, passed to
        /// native code as their integer values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITacticalElement ReturnSampleElement([In] mole2525BAffiliationsEnum Affiliation, [In] mole2525BEchelonsEnum Echelon, [In][MarshalAs(UnmanagedType.Interface)] IGraphicDef GraphicDef, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope ReferenceBounds, [In][MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] bool HasZ);

        #endregion

        #region IClassID Members

        /// <summary>
        /// GetCLSID and GetProgID return this class's identifiers as reported by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Guid GetCLSID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();

        #endregion

        #region ITacticalGraphicRenderer2 Members

        /// <summary>
        /// These ITacticalGraphicRenderer2 members are explicit implementations. TextSize,
        /// UsesAffiliationColor and Style can only be reached through a reference typed as that
        /// interface, for example ((ITacticalGraphicRenderer2)renderer).TextSize = 12.
        /// </summary>
        extern double ITacticalGraphicRenderer2.TextSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern bool ITacticalGraphicRenderer2.UsesAffiliationColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICachedGraphic ITacticalGraphicRenderer2.GraphicByTacticalElement([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ITacticalGraphicRenderer2.CanRenderTacticalElement([In][MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        extern ITacticalGraphicStyle ITacticalGraphicRenderer2.Style { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        #endregion
        /// <summary>
        /// GraphicDefSet uses fully qualified attribute names. It is read-only and returns an ISet
        /// from the esriSystem namespace.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// As with the renderer, constructing this class asks COM for the object registered under its
    /// Guid. Only the IClassID members are declared here; the rest come through the
    /// TextGraphicFactory interface.
    /// </summary>
    [ComImport()]
    [Guid("54F0771E-63C1-4714-94DC-562983E8A9FB")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TextGraphicFactoryClass : TextGraphicFactory, IClassID
    {
        #region IClassID Members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Guid GetCLSID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        #endregion
    }

    /// <summary>
    /// The ICoordinate members here match those on UTMCoordinateClass below, so code written
    /// against ICoordinate can take either class.
    /// </summary>
    [ComImport()]
    [Guid("688BC9B5-27A5-4999-9A6A-929A2B1F4B1E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class USNGCoordinateClass : USNGCoordinate, ICoordinate, IUSNGCoordinate
    {
        #region ICoordinate Members
        /// <summary>
        /// GetCoords returns one value and writes the other through the out parameter x, while
        /// PutCoords takes both as inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetCoords(out double x);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutCoords([In] double x, [In] double y);

        /// <summary>
        /// Option flags are set one at a time with a bool. Turning on UseHemiIndicator (1) and
        /// AllowSpacesInOutput (2) therefore takes two calls, not one call with 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOptionFlag([In] esriCoordinateToolOptionFlags Flag, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetOptionFlag([In] esriCoordinateToolOptionFlags Flag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GetApplicableGeotransformations();

        /// <summary>
        /// Output coordinates are attached and detached by passing ICoordinate object references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddOutputCoordinate([In][MarshalAs(UnmanagedType.Interface)] ICoordinate ipTargetCoord);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveOutputCoordinate([In][MarshalAs(UnmanagedType.Interface)] ICoordinate ipTargetCoord);
        #endregion
    }

    [ComImport()]
    [Guid("749D72B3-D155-41F2-BC3E-35BA16988A87")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class UTMCoordinateClass : UTMCoordinate, ICoordinate, IUTMCoordinate
    {
        #region ICoordinate Members
        /// <summary>
        /// The members match USNGCoordinateClass above, each routed to this class's own native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetCoords(out double x);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutCoords([In] double x, [In] double y);
        
        /// <summary>
        /// As above, each call sets a single flag; the flag enum has no Flags attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOptionFlag([In] esriCoordinateToolOptionFlags Flag, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetOptionFlag([In] esriCoordinateToolOptionFlags Flag);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GetApplicableGeotransformations();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddOutputCoordinate([In][MarshalAs(UnmanagedType.Interface)] ICoordinate ipTargetCoord);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveOutputCoordinate([In][MarshalAs(UnmanagedType.Interface)] ICoordinate ipTargetCoord);
        #endregion
    }

    // Summary:
    //     The geodesic poly types
    [Guid("3AC4F517-C31E-48DB-9A4D-1EC24740207A")]
    public enum cjmtkGeometryType
    {
        /// <summary>
        /// The geometry type codes are consecutive, from 260 to 262.
        /// </summary>
        cjmtkGeometryGeoEllipse = 260,
        cjmtkGeometryGeoPolyline = 261,
        cjmtkGeometryGeoPolygon = 262,
    }

    // Summary:
    //     Great Circle or Rhumb Line
    [Guid("3BE6DA3B-98D3-436C-849D-EA9965D43984")]
    public enum cjmtkSGType
    {
        /// <summary>
        /// Unknown is -1, so a default-initialized field of this type is Geodesic (0), not Unknown.
        /// </summary>
        cjmtkSGTUnknown = -1,
        cjmtkSGTGeodesic = 0,
        cjmtkSGTGreatCircle = 1,
        cjmtkSGTRhumbLine = 2,
    }

    /// <summary>
    /// There are only two modes, 0 and 1, and a default-initialized field of this type is
    /// enum4zone.
    /// </summary>
    [Guid("2EF8F39C-4E52-465A-BD8F-967E853577AC")]
    public enum enumDisplaySelectionMode
    {
        enum4zone = 0,
        enum2zone = 1,
    }
}
