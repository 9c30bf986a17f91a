#pragma warning disable 1591

namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using ESRI.ArcGIS;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Builder with no readable state. It offers setters for Network and ElementType and an Add
    /// that takes an int EID, with no getter and no way to read added items back. Because the
    /// interface is IUnknown-based, calls go through the vtable by declaration position, so the
    /// order of Network setter, Add and ElementType setter must match the native layout. Moving a
    /// member would send calls to the wrong slot. ComConversionLoss records that the type library
    /// held information this import could not express.
    /// </summary>
    [ComImport]
    [Guid("697ADA1E-A05C-4FFB-BD41-EB47B1773310")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComConversionLoss]
    public interface IEnumNetEIDBuilder
    {
        
        // Methods and properties
        [DispId(0x60010000)]
        INetwork Network
        {
            // A setter is the property's only accessor, so callers can assign Network but cannot
            // read it back through this interface. The value crosses as a COM interface pointer.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// The DispId values on the neighbouring properties only matter for IDispatch access; an
        /// IUnknown-based call like this one is resolved purely by vtable position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In] int EID);
        [DispId(0x60010002)]
        esriElementType ElementType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Reduced form of the builder with only Add. Its single method sits in the first vtable slot
    /// after the IUnknown methods, and FOleAutomation limits it to Automation-compatible types.
    /// </summary>
    [ComImport]
    [Guid("17582DDF-C06D-4C81-B32A-F23B74B1546E")]
    [ComConversionLoss]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumNetEIDBuilderGEN
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In] int EID);
    }

    /// <summary>
    /// Here Reset is declared before Next, while IEnumNetworkDiagram declares Next first. Each
    /// interface must keep its own native order, so these members cannot be aligned across
    /// interfaces by reordering.
    /// </summary>
    [ComImport]
    [Guid("13D15D41-1119-11D2-B284-0000F878229E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumNetWeightAssociation
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        /// <summary>
        /// The returned INetWeightAssociation is marshaled as an interface pointer and reaches
        /// managed code wrapped by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INetWeightAssociation Next();
    }

    /// <summary>
    /// Besides Next and Reset, this enumerator exposes a read-only Count of diagrams.
    /// </summary>
    [ComImport]
    [Guid("A6A477A2-6478-4BC9-9FCE-A75C0D2179C0")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumNetworkDiagram
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INetworkDiagram Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        /// <summary>
        /// Count has only a getter. DispId 0x60010002 is its dispatch identifier for late-bound
        /// callers and is unused on the vtable path.
        /// </summary>
        [DispId(0x60010002)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

    /// <summary>
    /// No Reset or Count is declared here, only Next. Each call fills four out values: an int DEID,
    /// an aggregation type enum, a GUID and an int source ID.
    /// </summary>
    [ComImport]
    [Guid("71D9FBD6-D768-44AA-9FC2-F963ECCFF040")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumNetworkDiagramAggregation
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next(out int DEID, out esriDiagramAggregationType aggregationType, out System.Guid associatedGlobalID, out int associatedSourceID);
    }

    /// <summary>
    /// Next returns seven values per item through out parameters. The element and container IDs are
    /// 32-bit ints, featureID is a 64-bit long, and the two GUIDs come back as System.Guid structs.
    /// The geometry comes back as an IGeometry interface pointer.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("FFDF1F67-D29D-41E7-9D12-0479E10D79BD")]
    public interface IEnumNetworkDiagramContainer
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next(out int DEID, out int containerDEID, out long featureID, out System.Guid GlobalID, out System.Guid associatedGlobalID, out int associatedSourceID, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry ppGeometry);
    }

    /// <summary>
    /// The first seven out parameters match the container enumerator field for field, followed by
    /// FromDEID and ToDEID. Native calls bind by position, so exchanging the last two would
    /// silently swap edge ends.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("83A08BBB-EEC4-455D-A5F4-9CE2E0FA4264")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumNetworkDiagramEdge
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next(out int DEID, out int containerDEID, out long featureID, out System.Guid GlobalID, out System.Guid associatedGlobalID, out int associatedSourceID, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry ppGeometry, out int FromDEID, out int ToDEID);
    }

    /// <summary>
    /// Each Next call yields a flag type enum, the DEID it belongs to, and the position as an
    /// IPoint interface pointer.
    /// </summary>
    [ComImport]
    [Guid("A2190197-1407-4460-A4DC-5581560FDDB3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumNetworkDiagramFlag
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next(out esriDiagramFlagType pFlagType, out int DEID, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppPosition);
    }

    /// <summary>
    /// The member order here is Next, Reset, then Count, the same as IEnumNetworkDiagram. The Count
    /// getter uses DispId 0x60010002.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1BF88BC5-97C3-4B18-939F-01A4DD5901EE")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumNetworkDiagramInfo
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INetworkDiagramInfo Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [DispId(0x60010002)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

    /// <summary>
    /// Next returns the same seven values as the container and edge enumerators, plus a double
    /// Rotation as the final out parameter.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("DDC1F511-DA82-4A26-9A64-426FFAD8DFD4")]
    public interface IEnumNetworkDiagramJunction
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next(out int DEID, out int containerDEID, out long featureID, out System.Guid GlobalID, out System.Guid associatedGlobalID, out int associatedSourceID, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry ppGeometry, out double Rotation);
    }

    /// <summary>
    /// Next returns two parallel triples: DEID, source ID and GUID for the from side, then the same
    /// three for the to side.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("47798041-A775-4AB0-B602-692EEC10360B")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumNetworkDiagramRelation
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next(out int FromDEID, out int FromSourceID, out System.Guid fromAssGlobalID, out int ToDEID, out int ToSourceID, out System.Guid toAssGlobalID);
    }

    /// <summary>
    /// Reset comes first and Next second in the vtable. Next returns an INetworkElement interface
    /// pointer.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("CAE89BA8-0B3B-439F-89F3-430C3FAB0182")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumNetworkElement
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INetworkElement Next();
    }

    /// <summary>
    /// Next is declared before Reset here, the reverse of IEnumNetworkElement just above.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("E75E9906-55FB-11D1-AE55-0000F80372B4")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumNetworkFeature
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INetworkFeature Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Beyond Reset and Next, this enumerator reports a Count and an IsClockwise flag. Both are
    /// read-only properties placed after the methods in the vtable.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("5CEE64BE-56DC-11D5-9FEE-00C04F6BDD7F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumNodeEdge
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        /// <summary>
        /// Next gives the edge through one out parameter and a bool atFrom through another, rather
        /// than returning the edge as its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next([MarshalAs(UnmanagedType.Interface)] out ITopologyEdge nextEdge, out bool atFrom);
        [DispId(0x60010002)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// IsClockwise has only a getter and uses DispId 0x60010003, one past Count's identifier.
        /// </summary>
        [DispId(0x60010003)]
        bool IsClockwise
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

    /// <summary>
    /// Next returns IObject items as interface pointers, and Reset follows Next in the vtable.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("3322EB49-7679-4EA0-A7BF-7404C01FF313")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumObject
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IObject Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// The same two-slot shape as IEnumObject, with Next returning IObjectClass.
    /// </summary>
    [ComImport]
    [Guid("705E133D-FCB6-43D5-9F6A-694198C85C20")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumObjectClass
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IObjectClass Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// This interface has four methods: Next, Skip, Reset and Clone. Its Next takes a requested
    /// count and reports how many items were fetched.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("40A9E881-5533-11D0-98BE-00805F7CED21")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumProperty
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next([In] int numRequested, [MarshalAs(UnmanagedType.Interface)] out IProperty props, out int numFetched);
        /// <summary>
        /// numToSkip is passed in by value as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Skip([In] int numToSkip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        /// <summary>
        /// Clone hands back a separate IEnumProperty through an out parameter instead of a return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumProperty Property);
    }

    /// <summary>
    /// Next returns IRelationship items, then Reset follows in the vtable.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("22B00695-8895-11D2-8A0D-006097AFF44E")]
    public interface IEnumRelationship
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelationship Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Same layout as IEnumRelationship, with Next returning IRelationshipClass.
    /// </summary>
    [ComImport]
    [Guid("22B00697-8895-11D2-8A0D-006097AFF44E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumRelationshipClass
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelationshipClass Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Next returns IRelationshipClassInfo items as interface pointers, followed by Reset.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("D3AD61AB-CADF-469E-8D7B-02483329A66D")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumRelationshipClassInfo
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelationshipClassInfo Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Next returns IReplica items, followed by Reset.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("13CA9C95-BEE7-4C14-947C-F37F26A62D9C")]
    public interface IEnumReplica
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReplica Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Next returns IReplicaDataset items, followed by Reset.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("8DCC9460-2F73-42F4-BC2A-50700B50FEF4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumReplicaDataset
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReplicaDataset Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Besides Next and Reset, this enumerator has a write-only QueryAfter property in the third
    /// vtable slot.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("B8135E54-22E8-4344-B7B6-1EEFEDBAF83D")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumReplicaLog
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReplicaLog Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [DispId(0x60010002)]
        object QueryAfter
        {
            // Because the object value is marshaled with UnmanagedType.Struct, it travels as a COM
            // VARIANT. Any value the interop layer can place in a VARIANT can be passed.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    /// <summary>
    /// Next returns IRule items, followed by Reset.
    /// </summary>
    [ComImport]
    [Guid("76F9849E-84C3-11D2-AB61-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumRule
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRule Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Next returns ISchemaLockInfo items, followed by Reset.
    /// </summary>
    [ComImport]
    [Guid("A67958D7-226E-11D3-80B2-00C04F686238")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSchemaLockInfo
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchemaLockInfo Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Unlike its neighbours, this interface carries no TypeLibType attribute, but its
    /// Next-then-Reset layout is the same.
    /// </summary>
    [ComImport]
    [Guid("D4AD3865-E64A-439E-9260-66D49A9B6D2D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumSdeVersionHistoryInfo
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISdeVersionHistoryInfo Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Next returns ISequence items, followed by Reset.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("12602A36-CBDF-4CA7-A0AD-C80E863E4620")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSequence
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequence Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Next returns both an ISpatialReference and, through an out parameter, an int Srid for the
    /// same item.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("5F345E5F-4251-11D4-8145-00C04F686238")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSpatialReferenceInfo
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ISpatialReference Next(out int Srid);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Next returns a string marshaled as a BSTR and passes an int SubtypeCode back through its out
    /// parameter.
    /// </summary>
    [ComImport]
    [Guid("F6289406-8952-11D2-AABC-00C04FA37B82")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumSubtype
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Next(out int SubtypeCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// The vtable order here is Reset, Count, then Next, which differs from the enumerators that
    /// declare Count last.
    /// </summary>
    [ComImport]
    [Guid("BA303A42-6AFF-42F8-B457-85A689B051CA")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumTGHitInfo
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [DispId(0x60010001)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// hitDistance is passed by ref, so the caller's value goes in and the native side may
        /// overwrite it. hitElement and hitPoint are pure out values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next([MarshalAs(UnmanagedType.Interface)] out ITopologyElement hitElement, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint hitPoint, ref double hitDistance);
    }

    /// <summary>
    /// Next returns ITable items as interface pointers, followed by Reset.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("B3CBC2E1-28E2-4BED-830D-D30CD500DC1C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumTable
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITable Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Each Next call yields a pair of tables through two out parameters, oldTable then newTable,
    /// and Reset follows in the vtable.
    /// </summary>
    [ComImport]
    [Guid("F7F1308A-8F93-40EF-932C-F3F359C221EE")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumTableVersionChanges
    {
        
        // Methods and properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next([MarshalAs(UnmanagedType.Interface)] out ITable oldTable, [MarshalAs(UnmanagedType.Interface)] out ITable newTable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }
}

#pragma warning restore 1591
