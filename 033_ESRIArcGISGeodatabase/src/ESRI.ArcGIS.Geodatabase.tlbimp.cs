/*
 * Declares .NET COM interop bindings for two creatable objects: a utility-network tracer service
 * and a dataset name of unknown type. Each binding pairs an interface with a ComImport class. The
 * interface's CoClass attribute lets C# code write new UNTracerService() or new
 * UnknownDatasetName() and get the matching class. The class members are extern with InternalCall,
 * so they have no managed bodies and the runtime forwards each call to the COM object. Strings
 * cross as BSTRs and interface-typed parameters as COM interface pointers. No state is kept on the
 * managed side.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares no members of its own, so everything callable through it comes from ITracer and
    /// IUNTraceResults. FDual with FDispatchable marks it as reachable both through its vtable and
    /// through IDispatch late binding.
    /// </summary>
    [ComImport]
    [CoClass(typeof(UNTracerServiceClass))]
    [Guid("912302DB-64A3-4B08-AFF3-90D23A7A5483")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UNTracerService : ITracer, IUNTraceResults
    {
    }

    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so callers reach the
    /// object only through the interfaces it lists. Every member is virtual extern, which leaves
    /// its handling of null, empty or invalid arguments entirely to the COM object.
    /// </summary>
    [Guid("7896E4E8-6D13-40DC-AD74-455BEBEB38C7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class UNTracerServiceClass : UNTracerService, ITracer, IUNTraceResults
    {
        /// <summary>
        /// Both arguments go to the COM object as interface pointers, and no managed code checks
        /// them for null before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IUtilityNetworkQuery unQuery, [In, MarshalAs(UnmanagedType.Interface)] IDataElement Definition);
        /// <summary>
        /// Adds one location given by an element type and an EID. AddTraceLocations below takes the
        /// same two kinds of value as separate arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddTraceLocation([In] esriTraceLocationType Type, [In] esriElementType ElementType, [In] long EID);
        /// <summary>
        /// Element types and EIDs arrive in two separate arrays, and no managed code compares their
        /// lengths before the call is forwarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddTraceLocations([In] esriTraceLocationType Type, [In] esriElementType[] ElementTypes, [In] long[] EIDs);
        /// <summary>
        /// The location type is the only selector, so this call takes no individual EIDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteTraceLocations([In] esriTraceLocationType Type);
        /// <summary>
        /// Both arrays are out parameters, so the caller passes no buffers and receives arrays
        /// created by the marshaler from what the COM side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TraceLocations([In] esriTraceLocationType Type, out esriElementType[] ElementTypes, out long[] EIDs);
        /// <summary>
        /// Junctions are given here by global ID strings, with terminal IDs in a second array,
        /// rather than by EID as in AddTraceLocation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddTraceLocationForJunctionFeatures([In] esriTraceLocationType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray junctionGlobalIDs, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray TerminalIDs);
        /// <summary>
        /// Edges are given by global ID strings plus a double array of positions, one kind of value
        /// per array, instead of by EID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddTraceLocationForEdgeFeatures([In] esriTraceLocationType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray edgeGlobalIDs, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IDoubleArray percentAlongLengths);
        /// <summary>
        /// The geometries arrive in an untyped esriSystem IArray, so the C# compiler cannot check
        /// what each element holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddTraceLocationsFromGeometries([In] esriTraceLocationType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray geometries);
        /// <summary>
        /// Returns junction EIDs and edge EIDs in two separate out arrays. TraceEx has the same
        /// outputs plus a bool input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Trace([In] esriUtilityNetworkTraceType traceType, out long[] junctionEIDs, out long[] edgeEIDs);
        /// <summary>
        /// The asynchronous flag is passed through unchanged, and what the two out arrays hold on
        /// return is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TraceEx([In] esriUtilityNetworkTraceType traceType, [In] bool asynchronous, out long[] junctionEIDs, out long[] edgeEIDs);
        /// <summary>
        /// SpecialName with the get_ prefix makes this an accessor-style method. Because of the
        /// Struct return marshaling, the result comes back as a VARIANT boxed in object, and
        /// callers must cast it to the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_PropagatedValue([In] esriElementType ElementType, [In] long EID, [In, MarshalAs(UnmanagedType.BStr)] string AttributeName, [In] esriTracePropagatorFunctionType PropagatorFunctionType);
        /// <summary>
        /// Returns four out arrays for one attribute and function type: junction EIDs beside
        /// junction values, and edge EIDs beside edge values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AllPropagatedValues([In, MarshalAs(UnmanagedType.BStr)] string AttributeName, [In] esriTracePropagatorFunctionType PropagatorFunctionType, out long[] junctionEIDs, out double[] junctionValues, out long[] edgeEIDs, out double[] edgeValues);
        /// <summary>
        /// Fills eleven out interface references: six junction lists first, then five edge lists.
        /// Only the junction side carries terminal IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TraceResultFeatures([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray junctionNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray junctionGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray junctionObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray junctionTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray junctionAssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray junctionAssetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray edgeNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray edgeGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray edgeObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray edgeAssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray edgeAssetTypeCodes);
        /// <summary>
        /// IncludeGeometry is the only input. The geometries IArray is the last of seven outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SubnetworkControllerFeatures([In] bool IncludeGeometry, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray objectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray TerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray AssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray assetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray geometries);
        /// <summary>
        /// NetworkAttributeNames and ResultTypeFields are inputs alongside IncludeGeometry. The
        /// outputs end with geometries, networkAttributeValues and fieldValues. Unlike the edge
        /// variant, junction results include TerminalIDs and have no from/to positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TraceResultAttributesForJunctionFeatures([In] bool IncludeGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray NetworkAttributeNames, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray ResultTypeFields, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray objectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray TerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray AssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray assetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray geometries, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray networkAttributeValues, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray fieldValues);
        /// <summary>
        /// Mirrors the junction variant, but drops TerminalIDs and adds positionFroms and
        /// positionTos as double arrays before the geometries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TraceResultAttributesForEdgeFeatures([In] bool IncludeGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray NetworkAttributeNames, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray ResultTypeFields, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray objectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray AssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray assetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray positionFroms, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray positionTos, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray geometries, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray networkAttributeValues, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray fieldValues);
        /// <summary>
        /// Returns sixteen outputs in three groups: via, from and to. The via group carries from/to
        /// positions as doubles, while the from and to groups carry terminal IDs. Each group has
        /// its own geometries IArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TraceResultConnectivityFeatures([In] bool IncludeGeometry, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray viaNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray viaGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray viaObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray viaPositionFroms, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray viaPositionTos, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray viaGeometries, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray fromNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray fromGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray fromObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray fromTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray fromGeometries, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray toNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray toGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray toObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray toTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray toGeometries);
        /// <summary>
        /// Takes edge EIDs as an ILongLongArray but returns an ILongArray, so input and result use
        /// different array interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ILongArray QueryFlowDirections([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray edgeEIDs);
        /// <summary>
        /// Returns seven outputs: associationTypes first, then a from group and a to group, each
        /// with network source IDs, global IDs and terminal IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Associations([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray associationTypes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray fromNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray fromGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray fromTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray toNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray toGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray toTerminalIDs);
        /// <summary>
        /// Returns three separate IGeometry out references, one each for point, line and polygon.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AggregatedGeometries([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry aggregatedPointGeometry, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry aggregatedLineGeometry, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry aggregatedPolygonGeometry);
        /// <summary>
        /// Has the same eleven outputs as TraceResultFeatures, in the same order, followed by
        /// edgePositionFroms and edgePositionTos for thirteen in all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TraceResultFeaturesWithPosition([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray junctionNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray junctionGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray junctionObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray junctionTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray junctionAssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray junctionAssetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray edgeNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray edgeGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray edgeObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray edgeAssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray edgeAssetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray edgePositionFroms, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray edgePositionTos);
        /// <summary>
        /// Addresses an element by type and EID like get_PropagatedValue. In place of the attribute
        /// name and function type it takes one IUNPropagator, and it returns a VARIANT boxed in
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_PropagatedValueEx([In] esriElementType ElementType, [In] long EID, [In, MarshalAs(UnmanagedType.Interface)] IUNPropagator propagator);
    }

    /// <summary>
    /// Adds nothing to IDatasetName. The CoClass attribute lets new UnknownDatasetName() construct
    /// an UnknownDatasetNameClass.
    /// </summary>
    [ComImport]
    [CoClass(typeof(UnknownDatasetNameClass))]
    [Guid("7C8A5481-1D1C-11D2-836F-006097C2D24A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UnknownDatasetName : IDatasetName
    {
    }

    /// <summary>
    /// FCanCreate marks the class as creatable by COM clients. Like the tracer class, it forwards
    /// every member to the COM object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("06783DB1-E5EE-11D1-B0A2-0000F878082E")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class UnknownDatasetNameClass : UnknownDatasetName, ESRI.ArcGIS.esriSystem.IName, IDatasetName
    {
        /// <summary>
        /// Explicit interface implementation, so this property is reached only through an IName
        /// reference. Callers holding the class type use the public set_NameString and
        /// get_NameString methods instead.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The string is marshaled to the COM side as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_NameString([In, MarshalAs(UnmanagedType.BStr)] string NameString);
        /// <summary>
        /// The BSTR returned by the COM object is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_NameString();
        /// <summary>
        /// Returns the opened object as IUnknown wrapped in object, so the caller must cast it to
        /// the interface it needs. A failing COM result surfaces as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();

        // IDatasetName members, as callers in other parts implement them.
        extern string IDatasetName.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Only a getter is declared, so Type cannot be assigned through IDatasetName on this
        /// class.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Readable and writable, marshaled as a BSTR in both directions.
        /// </summary>
        extern string IDatasetName.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Get and set both pass the workspace name as a COM interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Getter only. It returns an IEnumDatasetName interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
