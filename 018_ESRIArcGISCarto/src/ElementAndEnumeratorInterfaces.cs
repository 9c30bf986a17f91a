/*
 * Declares managed views of COM interfaces for element collections, element editing trackers,
 * element properties and enumerators over dimension styles, elements, layers and spatial
 * bookmarks. None of them hold managed code or state. The runtime forwards each member to the
 * native object behind a COM wrapper, so any behaviour, call order or shared state lives in that
 * object. Each interface is bound to its COM counterpart by its GUID and is called through vtable
 * slots in declaration order, so the member order here must stay as it is.
 */
namespace ESRI.ArcGIS.Carto
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting a COM wrapper to this type makes the runtime query for the GUID below, and a changed
    /// GUID makes that cast fail. Adding, removing or reordering members shifts every later vtable
    /// slot.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("B2BFC403-6B4C-4490-8878-EA62C4F49720")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IElementCollection2
    {
        /// <summary>
        /// The defaults are compiled into each C# call site. Omitting the last three arguments
        /// therefore sends 0, -1 and the placed status, and Status crosses as the enum's integer
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] [MarshalAs(UnmanagedType.Interface)] IElement Element, [In] int LinkedFeatureID = 0, [In] int AnnotationClassID = -1, [In] esriAnnotationStatus Status = esriAnnotationStatus.esriAnnoStatusPlaced);

        /// <summary>
        /// DispIds serve only dispatch-based callers. Calls made through this IUnknown-based
        /// declaration use the vtable slot instead.
        /// </summary>
        [DispId(1610678273)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The declaration does not use PreserveSig. An error HRESULT from the native call is
        /// therefore thrown as an exception, and the out values should not be used then.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryItem([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IElement Element, [Optional] [DefaultParameterValue(0)] out int LinkedFeatureID, [Optional] [DefaultParameterValue(0)] out int AnnotationClassID, [Optional] [DefaultParameterValue(esriAnnotationStatus.esriAnnoStatusPlaced)] out esriAnnotationStatus Status);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.Interface)] IElement Element);
    }

    [ComImport]
    [Guid("B6C88D50-E8B6-11D4-8408-0080C79F0371")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IElementEditCallout
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.ISelectionTracker GetMoveTextSelectionTracker();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("86F32B62-7667-11D2-A2D3-080009B6F22B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IElementEditVertices
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.ISelectionTracker GetMoveVerticesSelectionTracker();
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7D019A0D-F450-48FE-8A78-A2F0CB8EF3A4")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IElementProperties2
    {
        /// <summary>
        /// Both strings cross as BSTRs. The marshaler allocates one for set, and for get it copies
        /// the returned BSTR into a managed string and then frees it.
        /// </summary>
        [DispId(1610678272)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610678274)]
        string Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610678276)]
        bool AutoTransform
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT. Only values a VARIANT can
        /// carry, such as numbers, strings, COM objects or null, can be stored and read back.
        /// </summary>
        [DispId(1610678278)]
        object CustomProperty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The bool is the call's return value and is marshaled as a VARIANT_BOOL by default for
        /// COM interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanRotate();
    }

    /// <summary>
    /// In this enumerator Reset comes before Next, while the three enumerators below declare Next
    /// first. Slot order must not be copied from one to another.
    /// </summary>
    [ComImport]
    [Guid("C75D45E4-DA88-11D3-80CE-00C04F601565")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumDimensionStyle
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDimensionStyle Next();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("DD94D769-836D-11D0-87EC-080009EC732A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumElement
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IElement Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("95D967B0-4EEA-11D0-98BE-00805F7CED21")]
    public interface IEnumLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILayer Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }

    [ComImport]
    [Guid("EE535290-41C9-11D1-880A-080009EC732A")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumSpatialBookmark
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpatialBookmark Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
