/*
 * Declares managed views of five native COM interfaces from the geodatabase library so .NET code
 * can call them through runtime-callable wrappers. No method has a body: each is marked
 * InternalCall and is dispatched through the vtable of the COM object behind the wrapper, so the
 * order of declarations must match the native slot order. Strings cross as BSTRs, interface-typed
 * values as COM interface pointers, and most results come back through out parameters.
 * ConvertTMCToKey returns a uint, the same type Insert takes as its key, so a converted code can
 * be passed straight to Insert.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase {

    /// <summary>
    /// The Guid is the interface ID used when a COM object is cast to this interface.
    /// InterfaceIsIUnknown means the methods follow the three IUnknown slots with no IDispatch
    /// slots, so StartEditing sits in the first slot after them.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("DD1AE245-B211-4502-89D4-B880BB10701D")]
    public interface ITrafficDataManager {
        /// <summary>
        /// Every setting is passed as an [In] value type: two DateTime values, which COM interop
        /// marshals as OLE automation DATEs, plus counts, durations in minutes, a speed unit enum
        /// and a version number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartEditing([In] System.DateTime feedUTCStartTime, [In] int estimatedKeyCount, 
            [In] int timeSliceCount, [In] System.DateTime firstTimeSliceUTCStartTime, 
            [In] int TimeSliceDurationInMinutes, [In] esriNetworkAttributeUnits speedUnits, 
            [In] int updateIntervalInMinutes, [In] int feedVersionNumber);
        
        /// <summary>
        /// The key is an unsigned 32-bit value matching the return of ConvertTMCToKey. The speeds
        /// are passed as an IDoubleArray COM object, not as a managed double[].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] uint key, [In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pTimeSliceSpeeds);
        
        /// <summary>
        /// The folder path is marshaled as a BSTR. No result is returned, so a failing call can
        /// only surface as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopEditing([In, MarshalAs(UnmanagedType.BStr)] string feedFolderPath, [In] bool createCompressedFile);
        
        /// <summary>
        /// Takes the same BSTR folder path as StopEditing, plus a cutoff DateTime that is marshaled
        /// as a DATE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteData([In, MarshalAs(UnmanagedType.BStr)] string feedFolderPath, [In] System.DateTime utcCutoffDate);
        
        /// <summary>
        /// Hands back the key as the method's return value rather than through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ConvertTMCToKey([In, MarshalAs(UnmanagedType.BStr)] string tmcCode);
    }

    /// <summary>
    /// The three methods take no arguments and return void, with no status value. Any failing
    /// HRESULT from the native side is turned into an exception by the runtime.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("F05D9BC1-D03C-11D1-887F-0000F877762D")]
    public interface ITransactions {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CommitTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AbortTransaction();
    }

    /// <summary>
    /// Entries are addressed by an int ClassID together with a 64-bit long OID. Add also takes the
    /// IFeature, Delete needs only the key pair, and DeleteAllInClass needs only the ClassID.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("77118148-E91D-11D2-9F55-00C04F6BDD84")]
    public interface ITransformGroup {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] int ClassID, [In] long OID, [In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] int ClassID, [In] long OID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAllInClass([In] int ClassID);
        
        /// <summary>
        /// Takes no input and reports ClassID, OID and Count through out parameters. Because the
        /// caller passes nothing, any position held between calls must live inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next(out int ClassID, out long OID, out int Count);
        
        /// <summary>
        /// Has no arguments and no result, so its only possible effect is on state inside the
        /// object that Next and NextSet read from.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Reports through out parameters like Next, but hands back an ISet interface pointer for
        /// the class instead of a single OID and count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NextSet(out int ClassID, [MarshalAs(UnmanagedType.Interface)] out ISet featureSet);
    }

    /// <summary>
    /// Unlike the other interfaces here, this one has no TypeLibType attribute. It still derives
    /// directly from IUnknown, so slot order again follows declaration order.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7390FD02-70C1-4B48-84E7-0AD82C55D401")]
    public interface IUNTraceResults {
        /// <summary>
        /// The return is marshaled as Struct, which is a VARIANT, so callers receive an object and
        /// must check its runtime type. The element is addressed by its element type together with
        /// a 64-bit EID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_PropagatedValue([In] esriElementType ElementType, [In] long EID, 
            [In, MarshalAs(UnmanagedType.BStr)] string AttributeName, 
            [In] esriTracePropagatorFunctionType PropagatorFunctionType);
        
        /// <summary>
        /// The out long[] and double[] parameters carry no MarshalAs, so COM interop marshals them
        /// as SAFEARRAYs. Callers get plain managed arrays, two for junctions and two for edges,
        /// rather than collection objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AllPropagatedValues([In, MarshalAs(UnmanagedType.BStr)] string AttributeName, 
            [In] esriTracePropagatorFunctionType PropagatorFunctionType, 
            out long[] junctionEIDs, out double[] junctionValues, out long[] edgeEIDs, out double[] edgeValues);
        
        /// <summary>
        /// Eleven out collections. Six carry the junction prefix and include terminal IDs; the five
        /// with the edge prefix have no terminal IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TraceResultFeatures([MarshalAs(UnmanagedType.Interface)] out ILongArray junctionNetworkSourceIDs, 
            [MarshalAs(UnmanagedType.Interface)] out IStringArray junctionGlobalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionObjectIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionTerminalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionAssetGroupCodes, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionAssetTypeCodes, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeNetworkSourceIDs, 
            [MarshalAs(UnmanagedType.Interface)] out IStringArray edgeGlobalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeObjectIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeAssetGroupCodes, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeAssetTypeCodes);
        
        /// <summary>
        /// Returns the same ID and code columns as the junction set of TraceResultFeatures, plus an
        /// IArray of geometries whose inclusion is selected by IncludeGeometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SubnetworkControllerFeatures([In] bool IncludeGeometry, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray networkSourceIDs, 
            [MarshalAs(UnmanagedType.Interface)] out IStringArray GlobalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray objectIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray TerminalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray AssetGroupCodes, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray assetTypeCodes, 
            [MarshalAs(UnmanagedType.Interface)] out IArray geometries);
        
        /// <summary>
        /// NetworkAttributeNames and ResultTypeFields are input collections. The nine outputs add
        /// geometries, networkAttributeValues and fieldValues as IArray objects alongside the
        /// junction ID columns, which include TerminalIDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TraceResultAttributesForJunctionFeatures([In] bool IncludeGeometry, 
            [In, MarshalAs(UnmanagedType.Interface)] IStringArray NetworkAttributeNames, 
            [In, MarshalAs(UnmanagedType.Interface)] IArray ResultTypeFields, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray networkSourceIDs, 
            [MarshalAs(UnmanagedType.Interface)] out IStringArray GlobalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray objectIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray TerminalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray AssetGroupCodes, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray assetTypeCodes, 
            [MarshalAs(UnmanagedType.Interface)] out IArray geometries, 
            [MarshalAs(UnmanagedType.Interface)] out IArray networkAttributeValues, 
            [MarshalAs(UnmanagedType.Interface)] out IArray fieldValues);
        
        /// <summary>
        /// Differs from the junction form by dropping TerminalIDs and adding positionFroms and
        /// positionTos as IDoubleArray outputs. That gives ten out parameters after the three
        /// inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TraceResultAttributesForEdgeFeatures([In] bool IncludeGeometry, 
            [In, MarshalAs(UnmanagedType.Interface)] IStringArray NetworkAttributeNames, 
            [In, MarshalAs(UnmanagedType.Interface)] IArray ResultTypeFields, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray networkSourceIDs, 
            [MarshalAs(UnmanagedType.Interface)] out IStringArray GlobalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray objectIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray AssetGroupCodes, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray assetTypeCodes, 
            [MarshalAs(UnmanagedType.Interface)] out IDoubleArray positionFroms, 
            [MarshalAs(UnmanagedType.Interface)] out IDoubleArray positionTos, 
            [MarshalAs(UnmanagedType.Interface)] out IArray geometries, 
            [MarshalAs(UnmanagedType.Interface)] out IArray networkAttributeValues, 
            [MarshalAs(UnmanagedType.Interface)] out IArray fieldValues);
        
        /// <summary>
        /// Sixteen outputs in three groups. The via group has six, including position pairs and
        /// geometries. The from and to groups each have five, including terminal IDs and
        /// geometries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TraceResultConnectivityFeatures([In] bool IncludeGeometry, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray viaNetworkSourceIDs, 
            [MarshalAs(UnmanagedType.Interface)] out IStringArray viaGlobalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray viaObjectIDs, 
            [MarshalAs(UnmanagedType.Interface)] out IDoubleArray viaPositionFroms, 
            [MarshalAs(UnmanagedType.Interface)] out IDoubleArray viaPositionTos, 
            [MarshalAs(UnmanagedType.Interface)] out IArray viaGeometries, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray fromNetworkSourceIDs, 
            [MarshalAs(UnmanagedType.Interface)] out IStringArray fromGlobalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray fromObjectIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray fromTerminalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out IArray fromGeometries, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray toNetworkSourceIDs, 
            [MarshalAs(UnmanagedType.Interface)] out IStringArray toGlobalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray toObjectIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray toTerminalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out IArray toGeometries);
        
        /// <summary>
        /// Takes edge EIDs as an ILongLongArray, matching the 64-bit long EID used by
        /// get_PropagatedValue. It returns an ILongArray as the method result rather than through
        /// an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILongArray QueryFlowDirections([In, MarshalAs(UnmanagedType.Interface)] ILongLongArray edgeEIDs);
        
        /// <summary>
        /// Seven out collections: a list of association types, followed by from and to triples of
        /// network source ID, global ID and terminal ID. There are no object IDs and no geometry
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Associations([MarshalAs(UnmanagedType.Interface)] out ILongArray associationTypes, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray fromNetworkSourceIDs, 
            [MarshalAs(UnmanagedType.Interface)] out IStringArray fromGlobalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray fromTerminalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray toNetworkSourceIDs, 
            [MarshalAs(UnmanagedType.Interface)] out IStringArray toGlobalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray toTerminalIDs);
        
        /// <summary>
        /// Returns three single IGeometry values, one each for points, lines and polygons, instead
        /// of per-element geometry arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AggregatedGeometries([MarshalAs(UnmanagedType.Interface)] out IGeometry aggregatedPointGeometry, 
            [MarshalAs(UnmanagedType.Interface)] out IGeometry aggregatedLineGeometry, 
            [MarshalAs(UnmanagedType.Interface)] out IGeometry aggregatedPolygonGeometry);
        
        /// <summary>
        /// Declares the same eleven outputs in the same order as TraceResultFeatures, followed by
        /// edgePositionFroms and edgePositionTos as IDoubleArray objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TraceResultFeaturesWithPosition([MarshalAs(UnmanagedType.Interface)] out ILongArray junctionNetworkSourceIDs, 
            [MarshalAs(UnmanagedType.Interface)] out IStringArray junctionGlobalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionObjectIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionTerminalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionAssetGroupCodes, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionAssetTypeCodes, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeNetworkSourceIDs, 
            [MarshalAs(UnmanagedType.Interface)] out IStringArray edgeGlobalIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeObjectIDs, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeAssetGroupCodes, 
            [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeAssetTypeCodes, 
            [MarshalAs(UnmanagedType.Interface)] out IDoubleArray edgePositionFroms, 
            [MarshalAs(UnmanagedType.Interface)] out IDoubleArray edgePositionTos);
        
        /// <summary>
        /// Uses the same VARIANT return and element addressing as get_PropagatedValue. The
        /// attribute name and propagator function type are replaced by a single IUNPropagator
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_PropagatedValueEx([In] esriElementType ElementType, [In] long EID, 
            [In, MarshalAs(UnmanagedType.Interface)] IUNPropagator propagator);
    }
}
