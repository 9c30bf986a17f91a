/*
 * Declares the COM interfaces through which .NET code reads and edits a network index and queries
 * a network dataset. The ComImport interfaces carry no bodies: each call is routed by GUID and
 * slot order into a native object that implements it. The IUnknown-based ones are bound only by
 * vtable order, so members must not be reordered or removed. The dual interface additionally
 * exposes DispIds for late binding. Results come back in VARIANT-wrapped objects, out arrays, or
 * caller-supplied element objects that the call fills in.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID selects the native interface on QueryInterface, so a cast to this type fails if the
    /// object does not implement exactly this ID.
    /// </summary>
    [ComImport, Guid("D14250FD-6AB8-4DA0-A263-997226BA7EED"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INetworkIndexElementsGUID
    {
        /// <summary>
        /// Both out values are VARIANTs, so callers must cast the returned objects themselves.
        /// Entries at the same index in EIDs and ElementTypes describe the same element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetEIDsByGUID([In] Guid UserID, [MarshalAs(UnmanagedType.Struct)] out object EIDs, [MarshalAs(UnmanagedType.Struct)] out object ElementTypes);
        /// <summary>
        /// The string array is marshaled by default as a SAFEARRAY of BSTRs, and results come back
        /// in the same paired EIDs/ElementTypes form as the single-GUID lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetEIDsByGUIDSet([In] string[] GlobalIDs, [MarshalAs(UnmanagedType.Struct)] out object EIDs, [MarshalAs(UnmanagedType.Struct)] out object ElementTypes);
        /// <summary>
        /// Unlike the GUID lookups, this returns typed arrays directly, so no VARIANT unwrapping is
        /// needed. The two arrays run in parallel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAllEIDs(out long[] EIDs, out int[] ElementTypes);
        /// <summary>
        /// The three trailing arguments are in/out references, so each must hold a value before the
        /// call. The call may overwrite all three.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryIDs([In] long EID, [In] esriElementType element_type, [In, Out] ref int userClassIDs, [In, Out] ref Guid userIDs, [In, Out] ref int userOID);
    }

    /// <summary>
    /// A junction EID from GetFromToJunctionEIDs can be fed into FindAdjacent to walk the graph one
    /// junction at a time.
    /// </summary>
    [ComImport, Guid("E1BD8AAF-AF38-45AC-A681-933F13828822"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INetworkIndexTopology
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFromToJunctionEIDs([In] long edgeEID, out long FromJunctionEID, out long ToJunctionEID);
        /// <summary>
        /// A single call returns the neighbouring edges and junctions plus weight data. The
        /// junction's own weights come as an ID list and a value list. Edge weights come in the
        /// untyped IArray form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindAdjacent([In] long junctionEID, [In] bool traversabilityBased, [MarshalAs(UnmanagedType.Struct)] out object adjacentEdges, [MarshalAs(UnmanagedType.Struct)] out object adjacentJunctions, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongLongArray currentJunctionWeightIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray currentJunctionWeightValues, out esriJunctionConnectivityStatus junctionConnectivityStatus, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray edgeWeightIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray edgeWeightValues);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C78E20A6-BF2A-4DCB-A45C-97E390B381EE")]
    public interface INetworkIndexTopologyEdit
    {
        /// <summary>
        /// The element type travels with the EID, so the same number can name different elements
        /// depending on the type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteByEID([In] long EID, [In] esriElementType element_type);
        /// <summary>
        /// The argument elementEIDs marshals as a pointer to one long. To pass several EIDs, pass
        /// the first element of an array by ref. ElementCount is then the only bound the callee
        /// receives, so it must not exceed the array length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteByEIDs([In] esriElementType ElementType, [In] int ElementCount, [In] ref long elementEIDs);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("EC96A4DA-3661-4F27-A8D1-5DA42EC9E1CE"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INetworkIndexTopologyEditGUID
    {
        /// <summary>
        /// The return value is the EID of the new junction. Pass it as FromJunction or ToJunction
        /// in AddEdgeByEndEIDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        long AddJunction([In] int SourceID, [In] Guid SourceOID);
        /// <summary>
        /// Both end junctions are given by EID, so they must exist before the edge is added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        long AddEdgeByEndEIDs([In] int SourceID, [In] Guid SourceOID, [In] long FromJunction, [In] long ToJunction);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("D493ECA9-7BF1-4907-8A6C-59DCAB4144A5"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INetworkIndexWeight
    {
        /// <summary>
        /// This gives the top of the weight ID range, which can be used to bound loops over weight
        /// IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetMaxWeightID();
        /// <summary>
        /// The return value is the ID of the new weight. Pass it as WeightID to the get, set and
        /// delete members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddWeight([In] esriWeightType networkWeightType, [In] esriElementType ElementType, [In] int BitPosition, [In] int Length, [In] bool IsNullable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteWeight([In] int WeightID);
        /// <summary>
        /// The value comes back as a VARIANT-marshaled object whose runtime type depends on the
        /// weight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWeightValue([In] long EID, [In] esriElementType ElementType, [In] int WeightID);
        /// <summary>
        /// The value is passed as a VARIANT, so its .NET type must convert to a VARIANT the native
        /// side accepts for that weight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetWeightValue([In] long EID, [In] esriElementType ElementType, [In] int WeightID, [In, MarshalAs(UnmanagedType.Struct)] object weightValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetDisabledState([In] long EID, [In] esriElementType ElementType);
    }

    /// <summary>
    /// Unlike the interfaces above, this one is dual. It repeats the members of INetworkElement
    /// because a COM interop interface must redeclare inherited members in order for its vtable
    /// layout to match.
    /// </summary>
    [ComImport, Guid("E3D2D64E-C620-4262-888A-DC724A82F62D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INetworkJunction : INetworkElement
    {
        [DispId(10)]
        long EID { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; }
        [DispId(20)]
        esriNetworkElementType ElementType { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] get; }
        [DispId(30)]
        int SourceID { [MethodImpl(MethodImplOptions.InternalCall), DispId(30)] get; }
        [DispId(40)]
        long OID { [MethodImpl(MethodImplOptions.InternalCall), DispId(40)] get; }
        /// <summary>
        /// IndexerName makes this indexer appear as the property AttributeValue to COM and to
        /// languages other than C#.
        /// </summary>
        [IndexerName("AttributeValue"), DispId(50)]
        object this[[In] int AttributeID] { [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get; }

        /// <summary>
        /// The get_ prefix with SpecialName makes this a parameterised property getter, called from
        /// C# as a method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(60)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_AttributeValueByName([In, MarshalAs(UnmanagedType.BStr)] string AttributeName);
        /// <summary>
        /// The call returns nothing, so the result arrives only through the Edge object the caller
        /// passes in. The same holds for QueryTurn and QueryPoint below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(150)]
        void QueryEdge([In] int Index, [In] bool leavingJunction, [In, MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(160)]
        void QueryTurn([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] INetworkTurn Turn);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(170)]
        void QueryPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);
        /// <summary>
        /// This is the time-dependent counterpart of the attribute indexer. The DateTime marshals
        /// as an OLE Automation DATE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_AttributeValueAtTime([In] int AttributeID, [In] DateTime localTime, [In] esriNetworkTimeUsage timeUsage);
    }

    /// <summary>
    /// FHidden keeps this interface out of browsers that honour the flag. The code shows only
    /// parameterless void members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("27BA2CDD-B683-11D5-A007-00C04F68E627"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INetworkProtectNames
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void JunctionWeight();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromToEdgeWeight();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ToFromEdgeWeight();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NetworkID();
    }

    /// <summary>
    /// Every member here returns its result directly or fills a caller-supplied object. None of
    /// them is a setter.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("73BED6FC-FDA9-45B0-A82D-1B42D52A26D0"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INetworkQuery
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_ElementCount([In] esriNetworkElementType ElementType);
        /// <summary>
        /// Each call creates a new object. Both creators take no arguments, so any configuration
        /// happens on the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INetworkForwardStar CreateForwardStar();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INetworkForwardStarAdjacencies CreateForwardStarAdjacencies();
        /// <summary>
        /// This is the way, shown here, to obtain the element objects that the Query methods below
        /// fill in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INetworkElement CreateNetworkElement([In] esriNetworkElementType ElementType);
        /// <summary>
        /// The Direction argument picks which orientation of the edge is loaded into Edge.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryEdge([In] long EID, [In] esriNetworkEdgeDirection Direction, [In, MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryJunction([In] long EID, [In, MarshalAs(UnmanagedType.Interface)] INetworkJunction Junction);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTurn([In] long EID, [In, MarshalAs(UnmanagedType.Interface)] INetworkTurn Turn);
        /// <summary>
        /// The result is an enumerator rather than one element, so a single OID can map to several
        /// network elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumNetworkElement get_ElementsByOID([In] int SourceID, [In] long OID);
        /// <summary>
        /// A single position returns the edges there. The segment variant below takes a from/to
        /// pair and returns the edges covering that span.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumNetworkElement get_EdgesByPosition([In] int SourceID, [In] long OID, [In] double Position);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumNetworkElement get_EdgesBySegment([In] int SourceID, [In] long OID, [In] double fromPosition, [In] double toPosition);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumNetworkElement get_Elements([In] esriNetworkElementType ElementType);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumNetworkElement get_ElementsByOIDs([In] int SourceID, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ILongLongArray oids);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumNetworkElement get_ElementsForSource([In] int SourceID);
        /// <summary>
        /// ClearIDCache and PopulateIDCache work as a pair: the cache is filled one source at a
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearIDCache();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PopulateIDCache([In] int SourceID);
        /// <summary>
        /// The returned ID is the input that both time conversion methods take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_TimeZoneID([MarshalAs(UnmanagedType.Interface), In] INetworkElement networkElement);
        /// <summary>
        /// Both DateTime values marshal as OLE Automation DATE. The conversion is keyed by the
        /// integer time zone ID, not by a .NET TimeZoneInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        DateTime ConvertLocalTimeToUTCTime([In] int localTimeZoneID, [In] DateTime localTime);
        [MethodImpl(MethodImplOptions.InternalCall)]
        DateTime ConvertUTCTimeToLocalTime([In] int localTimeZoneID, [In] DateTime utcTime);
        /// <summary>
        /// The two out values report the UTC start and end of the traffic data loaded by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshDynamicTrafficData([In] DateTime utcTime, [In] esriNetworkTimeUsage utcTimeUsage, out DateTime pDynamicTrafficUTCStartTime, out DateTime pDynamicTrafficUTCEndTime);
    }
}
