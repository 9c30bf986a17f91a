/*
 * Declares the managed face of Network Analyst COM types, with no logic of its own. Each enum has
 * a GUID attribute linking it to its type-library counterpart, and its integer values are what
 * cross the COM boundary, so they must stay as written. The two classes are COM imports:
 * constructing one creates the registered unmanaged object, and each of their members is extern
 * with InternalCall, so the runtime forwards every call to that object. NAVRPSymbolizerClass
 * exposes the same four symbolizer members twice, once publicly and once for INASymbolizer2.
 * NamedSetClass pairs named-collection members with the IPersistStream members used to save and
 * reload it.
 */
namespace ESRI.ArcGIS.NetworkAnalyst {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Values run 0 to 4 with no gaps; only the integer is passed to the unmanaged side, so
    /// renumbering a member silently changes which output type is requested.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("AFC47C99-9648-47EE-A4B4-FBBA1C249B89")]
    public enum esriDirectionsOutputType {
        
        esriDOTStandard = 0,
        
        esriDOTComplete = 1,
        
        esriDOTCompleteNoEvents = 2,
        
        esriDOTInstructionsOnly = 3,
        
        esriDOTSummaryOnly = 4,
    }
    
    /// <summary>
    /// Eighteen members numbered 0 to 17 with no gaps, so any int from 0 to 17 casts to a named
    /// member and anything outside that range casts to an unnamed value.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8E2A2103-59EC-4B46-BD39-D003CFC885AD")]
    public enum esriDirectionsStringType {
        
        esriDSTGeneral = 0,
        
        esriDSTDepart = 1,
        
        esriDSTArrive = 2,
        
        esriDSTLength = 3,
        
        esriDSTTime = 4,
        
        esriDSTSummary = 5,
        
        esriDSTTimeWindow = 6,
        
        esriDSTViolationTime = 7,
        
        esriDSTWaitTime = 8,
        
        esriDSTServiceTime = 9,
        
        esriDSTEstimatedArrivalTime = 10,
        
        esriDSTCumulativeLength = 11,
        
        esriDSTStreetName = 12,
        
        esriDSTAltName = 13,
        
        esriDSTBranch = 14,
        
        esriDSTToward = 15,
        
        esriDSTCrossStreet = 16,
        
        esriDSTExit = 17,
    }
    
    /// <summary>
    /// Codes 13500 to 13507 sit apart from the 13000 to 13027 range of esriNAServerMessageCodeEnum
    /// below, so a raw code number is never a member of both enums.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4DB7D313-CE5F-4FBD-BB19-E20BA168165F")]
    public enum esriGPNAServerMessageCodeEnum {
        
        esriGPNAServerMessageCode_NetworkDatasetOpened = 13500,
        
        esriGPNAServerMessageCode_LoadLocations = 13501,
        
        esriGPNAServerMessageCode_SolveAnalysis = 13502,
        
        esriGPNAServerMessageCode_PopulateOrdersOutput = 13503,
        
        esriGPNAServerMessageCode_PopulateStopsOutput = 13504,
        
        esriGPNAServerMessageCode_PopulateRoutesOutput = 13505,
        
        esriGPNAServerMessageCode_PopulateDirectionsOutput = 13506,
        
        esriGPNAServerMessageCode_PopulateRouteDataOutput = 13507,
    }
    
    /// <summary>
    /// Three members, 0 to 2; default(esriNABarrierType) is 0 and so equals esriNABTRestriction.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DE301645-6C81-41D6-88ED-3DE2F1A13FF2")]
    public enum esriNABarrierType {
        
        esriNABTRestriction = 0,
        
        esriNABTScaledCost = 1,
        
        esriNABTAddedCost = 2,
    }
    
    /// <summary>
    /// Values 0 to 3; a field that is never set reads 0, which here is esriNAEitherSideOfVehicle.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C0A58AB6-11DE-4503-A5AA-017D57C0CE82")]
    public enum esriNACurbApproachType {
        
        esriNAEitherSideOfVehicle = 0,
        
        esriNARightSideOfVehicle = 1,
        
        esriNALeftSideOfVehicle = 2,
        
        esriNANoUTurn = 3,
    }
    
    /// <summary>
    /// Numbering starts at 1, so default(esriNADepotVisitType) is 0, which names no member;
    /// Enum.IsDefined returns false for it and ToString prints "0".
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1DC1FFAE-7306-45E3-AA08-01F65C1C99BF")]
    public enum esriNADepotVisitType {
        
        esriNAStartDepot = 1,
        
        esriNAEndDepot = 2,
        
        esriNARenewalDepot = 3,
    }
    
    /// <summary>
    /// Like the depot enum, this starts at 1, so 0 is not a named side and an unset field holds an
    /// unnamed value.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("499AF038-1954-4F5D-A422-C9D90EC7E9BD")]
    public enum esriNAEdgeSideType {
        
        esriNAEdgeSideRight = 1,
        
        esriNAEdgeSideLeft = 2,
    }
    
    /// <summary>
    /// Apart from Undefined at 0, each value is a distinct power of two, so members combine with
    /// bitwise OR; for example Input | NotEditable is 1 | 8 = 9. Test a bit with (value &amp;
    /// esriNAFieldTypeOutput) != 0. The enum has no FlagsAttribute, so ToString on 9 prints "9"
    /// rather than member names.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("894ADA8E-A86D-410D-9211-27B09164876A")]
    public enum esriNAFieldType {
        
        esriNAFieldTypeUndefined = 0,
        
        esriNAFieldTypeInput = 1,
        
        esriNAFieldTypeOutput = 2,
        
        esriNAFieldTypeNotVisible = 4,
        
        esriNAFieldTypeNotEditable = 8,
        
        esriNAFieldTypeSequence = 16,
        
        esriNAFieldTypeGroup = 32,
    }
    
    /// <summary>
    /// Three members, 0 to 2, compared by integer value on the unmanaged side.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6054EE1A-A6BC-4ADC-A637-6633E780ECCC")]
    public enum esriNAImpedanceTransformationType {
        
        esriNAITTLinear = 0,
        
        esriNAITTPower = 1,
        
        esriNAITTExponential = 2,
    }
    
    /// <summary>
    /// Values 0 to 3; default(esriNALocationAllocationFacilityType) is 0, which is
    /// esriNALAFTCandidate.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4F5D4175-CED4-4FA1-A0CC-55D374E44348")]
    public enum esriNALocationAllocationFacilityType {
        
        esriNALAFTCandidate = 0,
        
        esriNALAFTRequired = 1,
        
        esriNALAFTCompetitor = 2,
        
        esriNALAFTChosen = 3,
    }
    
    /// <summary>
    /// Seven problem types numbered 0 to 6 without gaps.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C94106BB-0F79-4D35-9AD1-A6E691313192")]
    public enum esriNALocationAllocationProblemType {
        
        esriNALAPTMinimizeWeightedImpedance = 0,
        
        esriNALAPTMaximizeCoverage = 1,
        
        esriNALAPTMaximizeCoverageMinimizeFacilities = 2,
        
        esriNALAPTMaximizeAttendance = 3,
        
        esriNALAPTMaximizeMarketShare = 4,
        
        esriNALAPTTargetMarketShare = 5,
        
        esriNALAPTMaximizeCapacitatedCoverage = 6,
    }
    
    /// <summary>
    /// Values 0 to 2; an unset field reads 0, which is esriNALocationTypeStop.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("513EF922-DBD5-4628-9796-C7A712CEED50")]
    public enum esriNALocationType {
        
        esriNALocationTypeStop = 0,
        
        esriNALocationTypeWaypoint = 1,
        
        esriNALocationTypeBreak = 2,
    }
    
    /// <summary>
    /// Three members, 0 to 2; 0 is esriNAODCostMatrixNone, so an unset value requests no matrix.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0FAE4B13-344A-4B59-9B7F-30E08C8E3CDA")]
    public enum esriNAODCostMatrixType {
        
        esriNAODCostMatrixNone = 0,
        
        esriNAODCostMatrixFull = 1,
        
        esriNAODCostMatrixUpdate = 2,
    }
    
    /// <summary>
    /// Status codes 0 to 6 with OK at 0, so a default-initialized status reads as
    /// esriNAObjectStatusOK.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C7D8219E-E891-46E7-A8FA-81336948FF70")]
    public enum esriNAObjectStatus {
        
        esriNAObjectStatusOK = 0,
        
        esriNAObjectStatusNotLocated = 1,
        
        esriNAObjectStatusElementNotLocated = 2,
        
        esriNAObjectStatusElementNotTraversable = 3,
        
        esriNAObjectStatusInvalidFieldValues = 4,
        
        esriNAObjectStatusNotReached = 5,
        
        esriNAObjectStatusTimeWindowViolation = 6,
    }
    
    /// <summary>
    /// Six rules numbered 0 to 5; the default value 0 is esriNAOrderExcludeFromSolve.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F56F9B68-32A5-4B15-86FB-A54FCCC42E14")]
    public enum esriNAOrderAssignmentRule {
        
        esriNAOrderExcludeFromSolve = 0,
        
        esriNAOrderPreserveRouteAndRelativeSequence = 1,
        
        esriNAOrderPreserveRoute = 2,
        
        esriNAOrderOverride = 3,
        
        esriNAOrderAnchorFirst = 4,
        
        esriNAOrderAnchorLast = 5,
    }
    
    /// <summary>
    /// Values 0 to 3; 0 is esriNAOutputLineNone, so a field left at its default asks for no output
    /// lines.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("EFB602BC-9BBB-4351-97ED-126E8033693E")]
    public enum esriNAOutputLineType {
        
        esriNAOutputLineNone = 0,
        
        esriNAOutputLineStraight = 1,
        
        esriNAOutputLineTrueShape = 2,
        
        esriNAOutputLineTrueShapeWithMeasure = 3,
    }
    
    /// <summary>
    /// Three members, 0 to 2; the default 0 is esriNAOutputPolygonNone.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("291DE6F9-787A-438D-9D28-ADD0EF41D108")]
    public enum esriNAOutputPolygonType {
        
        esriNAOutputPolygonNone = 0,
        
        esriNAOutputPolygonSimplified = 1,
        
        esriNAOutputPolygonDetailed = 2,
    }
    
    /// <summary>
    /// Two members, 0 and 1; the default 0 is esriNARouteExcludeFromSolve.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DCE39EB2-93DE-4D9B-B2DA-E35042CE66D8")]
    public enum esriNARouteAssignmentRule {
        
        esriNARouteExcludeFromSolve = 0,
        
        esriNARouteIncludeInSolve = 1,
    }
    
    /// <summary>
    /// Two members, 0 and 1; the default 0 is esriNARouteSeedPointStatic.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5566D2C1-81A4-4B9A-9E07-0B38C5671258")]
    public enum esriNARouteSeedPointType {
        
        esriNARouteSeedPointStatic = 0,
        
        esriNARouteSeedPointDynamic = 1,
    }
    
    /// <summary>
    /// Six layer kinds numbered 0 to 5 without gaps.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F5D0B7C7-BD4D-4BFD-BBAA-9469ADE16F80")]
    public enum esriNAServerLayerType {
        
        esriNAServerRouteLayer = 0,
        
        esriNAServerClosestFacilityLayer = 1,
        
        esriNAServerServiceAreaLayer = 2,
        
        esriNAServerODCostMatrixLayer = 3,
        
        esriNAServerVRPLayer = 4,
        
        esriNAServerLocationAllocationLayer = 5,
    }
    
    /// <summary>
    /// Twenty-eight codes from 13000 to 13027 in unbroken order, so code minus 13000 gives a
    /// 0-based position from 0 to 27; for example, 13009 is the tenth member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C5CA64B1-579C-4EF3-B370-D2BA3E61EEDA")]
    public enum esriNAServerMessageCodeEnum {
        
        esriNAServerMessageCode_NAServerConstructed = 13000,
        
        esriNAServerMessageCode_NAServerNotLicensed = 13001,
        
        esriNAServerMessageCode_CopyNAContext = 13002,
        
        esriNAServerMessageCode_LoadLocations = 13003,
        
        esriNAServerMessageCode_SolveAnalysis = 13004,
        
        esriNAServerMessageCode_GenerateMapImage = 13005,
        
        esriNAServerMessageCode_GenerateDirections = 13006,
        
        esriNAServerMessageCode_InvalidPointer = 13007,
        
        esriNAServerMessageCode_TimeWindowsRestricted = 13008,
        
        esriNAServerMessageCode_MaxLocationCountExceeded = 13009,
        
        esriNAServerMessageCode_MaxBreakValueExceeded = 13010,
        
        esriNAServerMessageCode_MaxFacilitiesToFindExceeded = 13011,
        
        esriNAServerMessageCode_HierarchyNameNotSpecified = 13012,
        
        esriNAServerMessageCode_HierarchyRequired = 13013,
        
        esriNAServerMessageCode_SaveNALayer = 13014,
        
        esriNAServerMessageCode_LoadNALayer = 13015,
        
        esriNAServerMessageCode_GenerateODMatrix = 13016,
        
        esriNAServerMessageCode_MaxDestinationsToFindExceeded = 13017,
        
        esriNAServerMessageCode_InvalidNALayerDir = 13018,
        
        esriNAServerMessageCode_UnexpectedException = 13019,
        
        esriNAServerMessageCode_InvalidThrottlingParameter = 13020,
        
        esriNAServerMessageCode_FailureAttachingNAContext = 13021,
        
        esriNAServerMessageCode_OutOfMemory = 13022,
        
        esriNAServerMessageCode_OutputLinesRequired = 13023,
        
        esriNAServerMessageCode_CacheNALayers = 13024,
        
        esriNAServerMessageCode_Debug = 13025,
        
        esriNAServerMessageCode_NoNALayerInMap = 13026,
        
        esriNAServerMessageCode_RESTSolveParameters = 13027,
    }
    
    /// <summary>
    /// Values 0 to 3; a default value reads as esriNAStopSymbolTypeOK.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8877F4AD-3182-48CC-B74C-28930B7F6268")]
    public enum esriNAStopSymbolType {
        
        esriNAStopSymbolTypeOK = 0,
        
        esriNAStopSymbolTypeNotLocated = 1,
        
        esriNAStopSymbolTypeError = 2,
        
        esriNAStopSymbolTypeTimeViolation = 3,
    }
    
    /// <summary>
    /// Three members, 0 to 2; the default 0 is esriNATimeOfDayNotUsed.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E5044156-C9A8-4720-9F26-EAE032871CE1")]
    public enum esriNATimeOfDayUsage {
        
        esriNATimeOfDayNotUsed = 0,
        
        esriNATimeOfDayUseAsStartTime = 1,
        
        esriNATimeOfDayUseAsEndTime = 2,
    }
    
    /// <summary>
    /// Two members, 0 and 1; the default 0 is esriNATravelDirectionFromFacility.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FA7D642C-65D8-4F36-913C-FFA102A3EAE1")]
    public enum esriNATravelDirection {
        
        esriNATravelDirectionFromFacility = 0,
        
        esriNATravelDirectionToFacility = 1,
    }
    
    /// <summary>
    /// Two members, 0 and 1; the default 0 is esriNATraversalResultSourceAnalysisClass.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("647D16E7-A563-44BD-A534-0F7427E126C8")]
    public enum esriNATraversalResultSourceType {
        
        esriNATraversalResultSourceAnalysisClass = 0,
        
        esriNATraversalResultSourceNetworkSource = 1,
    }
    
    /// <summary>
    /// Seventeen members, each a single bit from 2^0 = 1 up to 2^16 = 65536, so they combine into a
    /// mask; for example Capacities | MaxTotalTime is 2 | 4 = 6, and all bits together give 131071.
    /// No member is 0, so a mask with no violations is an unnamed value, and with no
    /// FlagsAttribute, ToString on a combined mask prints the number.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A85EA314-9CA3-44EB-8A96-D74AEF79BB25")]
    public enum esriNAViolatedConstraints {
        
        esriNAViolationMaxOrderCount = 1,
        
        esriNAViolationCapacities = 2,
        
        esriNAViolationMaxTotalTime = 4,
        
        esriNAViolationMaxTotalTravelTime = 8,
        
        esriNAViolationMaxTotalDistance = 16,
        
        esriNAViolationHardTimeWindow = 32,
        
        esriNAViolationSpecialties = 64,
        
        esriNAViolationZone = 128,
        
        esriNAViolationOrderPairMaxTransitTime = 256,
        
        esriNAViolationOrderPairOther = 512,
        
        esriNAViolationUnreachable = 1024,
        
        esriNAViolationBreakRequired = 2048,
        
        esriNAViolationRenewalRequired = 4096,
        
        esriNAViolationBreakMaxTravelTime = 8192,
        
        esriNAViolationBreakMaxWorkTime = 16384,
        
        esriNAViolationOrderInboundOutboundTimes = 32768,
        
        esriNAViolationOrderAnchor = 65536,
    }

    /// <summary>
    /// ComImport with this GUID as the class ID means `new NAVRPSymbolizerClass()` creates the
    /// registered COM object rather than a managed instance. FCanCreate marks the class as
    /// creatable. ClassInterfaceType.None means no class interface is generated, so the object is
    /// reached through the interfaces it lists.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImport(),
        System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
        System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)),
        System.Runtime.InteropServices.GuidAttribute("110533BC-BD03-45CA-9FE5-D419AA46E28D")]
    public class NAVRPSymbolizerClass : NAVRPSymbolizer, INASymbolizer, INASymbolizer2 {
        
        /// <summary>
        /// extern plus InternalCall gives this method no managed body: the runtime forwards the
        /// call to the COM object, passing NAContext as an interface pointer and returning the
        /// object's bool answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INAContext NAContext);
        
        /// <summary>
        /// A read-only property whose getter is also forwarded to the COM object; the value is not
        /// cached on the managed side.
        /// </summary>
        public virtual extern int Priority {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The returned layer arrives as an interface pointer and is wrapped as INALayer; NAContext
        /// goes out the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern INALayer CreateLayer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INAContext NAContext);
        
        /// <summary>
        /// Takes a layer instead of a context; the bool result comes from the unmanaged object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool UpdateLayer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INALayer NALayer);
        
        /// <summary>
        /// This explicit implementation is reached only through a reference typed as
        /// INASymbolizer2, while calls on the class or on INASymbolizer reach the public Applies
        /// above. Both forward to the same COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool INASymbolizer2.Applies([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INAContext NAContext);
        
        /// <summary>
        /// Getter reached only through INASymbolizer2; a cast to that interface is needed to call
        /// it.
        /// </summary>
        extern int INASymbolizer2.Priority {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Second entry point for CreateLayer, used when the caller holds the object as
        /// INASymbolizer2; the interface marshaling matches the public version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern INALayer INASymbolizer2.CreateLayer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INAContext NAContext);
        
        /// <summary>
        /// INASymbolizer2-only route to UpdateLayer, forwarded like the rest.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool INASymbolizer2.UpdateLayer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INALayer NALayer);
        
        /// <summary>
        /// The color is passed first and the layer second; both go to the unmanaged object as
        /// interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetRenderers([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor solverColor, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INALayer NALayer);
    }

    /// <summary>
    /// Like the symbolizer class, this wraps a creatable COM object under this class ID. Besides
    /// INamedSet it implements IPersistStream, so the set can be written to and read back from an
    /// IStream.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate))]
    [System.Runtime.InteropServices.GuidAttribute("F6B4FE84-7A02-4969-9E72-11B4F8377155")]
    public class NamedSetClass : NamedSet, INamedSet, ESRI.ArcGIS.esriSystem.IPersistStream {
        
        /// <summary>
        /// SpecialNameAttribute marks this as the accessor of an indexed property. The element
        /// comes back marshaled as IUnknown, so callers get a plain object and must cast it to the
        /// interface they expect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object get_Item([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Looks an element up by name; the string is marshaled as a BSTR, and the element returns
        /// as IUnknown like get_Item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object get_ItemByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Stores the element under the given name; the name goes over as a BSTR and the element as
        /// an IUnknown pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Element);
        
        /// <summary>
        /// Removes by element reference rather than by name or index; the element is passed as
        /// IUnknown, so the COM object decides which stored entry matches it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Element);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// Part of IPersistStream: it writes the object's class ID into the out parameter so a
        /// reader of the stream can tell which class to create before calling Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Forwarded IPersistStream query about unsaved changes; it declares no return value, so
        /// the result is not passed back as a managed value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Replaces the set's state with what is read from the stream; under IPersistStream, the
        /// stream must hold data that a matching Save wrote.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Writes the set to the stream; under IPersistStream, a nonzero fClearDirty clears the
        /// dirty flag after a successful save, and 0 leaves it set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        /// <summary>
        /// Under IPersistStream, this reports through the out parameter an upper bound, in bytes,
        /// on the stream space that Save needs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    }
}
