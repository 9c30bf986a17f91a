/*
 * Declares COM interop interfaces that let .NET code call geodatabase objects implemented in
 * native code, covering network dataset definitions, evaluated network attributes, paired row
 * enumeration and feature-ID sets. Each interface is marked ComImport with a fixed Guid and
 * IUnknown-based layout, so the runtime dispatches each call through the COM vtable rather than
 * running managed code. The order in which members are declared is the order of vtable slots, so
 * members must not be reordered, inserted or removed. Strings cross the boundary as BSTRs and
 * object references cross as COM interface pointers.
 */
namespace ESRI.ArcGIS.Geodatabase {
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// FOleAutomation limits the interface to Automation-compatible types, which lets COM marshal
    /// calls through the type library instead of a custom proxy.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("0248E6B3-4609-4093-AA39-E030FCD029E5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IDENetworkDataset4 : IDENetworkDataset3 {
        /// <summary>
        /// DispIds step by two across read-write properties because the getter and setter each take
        /// an id. A get-only property such as ID below takes a single id.
        /// </summary>
        [DispId(1610678272)]
        esriNetworkDatasetType NetworkType {
            // InternalCall with no body means the runtime routes the accessor straight to the
            // matching vtable slot of the underlying COM object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // In() marshals the value to the native side only, so the setter never copies anything
            // back to the caller.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The getter returns the native array as a COM interface pointer, and the setter passes a
        /// pointer of the same kind to the native side.
        /// </summary>
        [DispId(1610678274)]
        IArray Attributes {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The string crosses the COM boundary as a BSTR in both directions, as the MarshalAs
        /// attributes on the getter and setter specify.
        /// </summary>
        [DispId(1610678276)]
        string ConfigurationKeyword {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678278)]
        IArray Sources {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1610678280)]
        INetworkDirections Directions {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1610678282)]
        bool SupportsTurns {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1610678284)]
        bool Buildable {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1610678286)]
        IPropertySet UserData {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1610678288)]
        IPropertySet Properties {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1610678290)]
        INetworkAttribute HierarchyClusterAttribute {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1610678292)]
        int HierarchyLevelCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// IndexerName gives the C# indexer the accessor names get_MaxValueForHierarchy and
        /// set_MaxValueForHierarchy, which take the level as their parameter, so callers index the
        /// interface reference by level rather than naming a property.
        /// </summary>
        [DispId(1610678294)]
        [IndexerName("MaxValueForHierarchy")]
        int this[[In()] int level] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The DispId jumps to a new block here, which sets ElevationModel and the properties after
        /// it apart from the earlier contiguous run.
        /// </summary>
        [DispId(1610743808)]
        esriNetworkElevationModel ElevationModel {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1610743810)]
        ITrafficData TrafficData {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1610743812)]
        string TimeZoneAttributeName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610743814)]
        string TimeZoneTableName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This member starts a third DispId block, after TimeZoneTableName.
        /// </summary>
        [DispId(1610809344)]
        IArray TravelModes {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
    
    /// <summary>
    /// This interface has no FOleAutomation flag, unlike the other interfaces here.
    /// </summary>
    [Guid("288328BA-F1D2-4100-8059-139B27EABEFC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IEnumRowPairsImpl {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Next hands back both rows of a pair at once through out parameters, each marshaled as a
        /// COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next([MarshalAs(UnmanagedType.Interface)] out IRow leftRow, [MarshalAs(UnmanagedType.Interface)] out IRow rightRow);
        
        /// <summary>
        /// Both rows are passed to the native side only, as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRowPair([In()] [MarshalAs(UnmanagedType.Interface)] IRow leftRow, [In()] [MarshalAs(UnmanagedType.Interface)] IRow rightRow);
    }
    
    /// <summary>
    /// The members of the base interface are declared again here, for the same vtable-layout reason
    /// as IDENetworkDataset4.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("B330F518-D166-42B9-A7EA-015CF104C41D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IEvaluatedNetworkAttribute2 : IEvaluatedNetworkAttribute {
        [DispId(1610678272)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This property has no setter, so the native object controls the value and callers can
        /// only read it.
        /// </summary>
        [DispId(1610678274)]
        int ID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678275)]
        esriNetworkAttributeDataType DataType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1610678277)]
        esriNetworkAttributeUsageType UsageType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1610678279)]
        esriNetworkAttributeUnits Units {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The indexer, named DefaultEvaluator for COM, takes an element type and reads or assigns
        /// the evaluator stored for it.
        /// </summary>
        [DispId(1610743808)]
        [IndexerName("DefaultEvaluator")]
        INetworkEvaluator this[[In()] esriNetworkElementType ElementType] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Evaluator is keyed by two values, a source and an edge direction, which a C# named
        /// property cannot express. It is therefore declared as a pair of methods, and SpecialName
        /// marks them as property accessors. The setter comes before the getter to match the vtable
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_Evaluator([In()] [MarshalAs(UnmanagedType.Interface)] INetworkSource NetworkSource, [In()] esriNetworkEdgeDirection Direction, [In()] [MarshalAs(UnmanagedType.Interface)] INetworkEvaluator Evaluator);
        
        /// <summary>
        /// The getter takes the same source and direction pair as set_Evaluator and returns the
        /// evaluator as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName]
        INetworkEvaluator get_Evaluator([In()] [MarshalAs(UnmanagedType.Interface)] INetworkSource NetworkSource, [In()] esriNetworkEdgeDirection Direction);
    }
    
    /// <summary>
    /// IFIDSet2 declares the IFIDSet members again so that each method lines up with its vtable
    /// slot.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("6EBAADC0-7541-46A4-82D7-4842EC9B1E55")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IFIDSet2 : IFIDSet {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In()] int fID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In()] int fID);
        
        /// <summary>
        /// Find reports whether the ID exists through an out flag rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Find([In()] int fID, out bool doesExist);
        
        /// <summary>
        /// Next returns the ID through an out parameter rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next(out int fID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Count is a method returning an int directly, not a property, and it occupies a single
        /// vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();
    }
}
