/*
 * Declares COM interop views of native enumerator objects from the geodatabase library, so managed
 * code can walk collections of conflict classes, datasets, features, domains, IDs, locators,
 * network element IDs and other items. Each interface is an IUnknown-based import with no managed
 * body. The runtime builds a callable wrapper and dispatches each member to the native vtable slot
 * that matches its position in the declaration. Most interfaces pair Next with Reset, so a caller
 * resets the cursor and then calls Next repeatedly. A few add Previous, Clone, Count, lookup or
 * setup members that act on the same native object.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID the runtime passes to QueryInterface when a wrapped native
    /// object is cast to this type, so it must match the native IID exactly or the cast throws
    /// InvalidCastException. InterfaceIsIUnknown places the declared members in vtable slots 3
    /// onward, after QueryInterface, AddRef and Release.
    /// </summary>
    [Guid("2BA511E1-8A2F-11D2-AAE3-00C04FA37585"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumConflictClass
    {
        /// <summary>
        /// Declared without PreserveSig, so a failing HRESULT is thrown as an exception and the
        /// managed return value comes from the native out-retval pointer. MarshalAs Interface makes
        /// the runtime wrap the returned pointer in a callable wrapper. Next sits in slot 3 and
        /// Reset in slot 4, so swapping the two would call the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IConflictClass Next();
        /// <summary>
        /// Only the HRESULT crosses back from Reset, and a failure surfaces as an exception rather
        /// than a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Same two-slot layout as IEnumConflictClass but with its own IID, so the runtime queries for
    /// this interface separately and an object that answers one cast is not assumed to answer the
    /// other.
    /// </summary>
    [Guid("7877197e-8884-11d2-aabb-00c04fa37b82"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumConflictInspection
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IConflictInspection Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Unlike most interfaces here it lacks the TypeLibType FOleAutomation flag, which is type
    /// library metadata and does not change how calls are dispatched.
    /// </summary>
    [Guid("3FE98E05-DA49-4F8C-8760-E4F597B22CEB"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumContingentValue
    {
        /// <summary>
        /// Reset is declared first, so it holds slot 3 and Next holds slot 4, the reverse of
        /// IEnumDataset. Reordering these to match the other interfaces would send Reset calls to
        /// the native Next.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IContingentValue Next();
    }

    [Guid("27CD2023-223C-4942-9DB0-4E4E83BCF906"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumDataElement
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IDataElement Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [Guid("2D04C044-7766-11D0-B77D-00805F7CED21"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumDataset
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IDataset Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [Guid("89E75919-C287-11D1-AA77-00C04FA33A15"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumDatasetName
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IDatasetName Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [Guid("1D34B6A8-55FD-4CE5-9A10-B2294F35FF6D"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumDatasetType
    {
        /// <summary>
        /// Returns an esriDatasetType enumeration value instead of an interface pointer, so no
        /// wrapper is created and the value crosses as the enum's underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        esriDatasetType Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [Guid("01F5A526-443F-419C-A87E-78BDC42F9FDD"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumDiagramTemplate
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IDiagramTemplate Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        /// <summary>
        /// The DispId is metadata for dispatch-based callers. On this IUnknown-only interface the
        /// getter is reached by vtable position, which is slot 5 after Next and Reset.
        /// </summary>
        [DispId(0x60010002)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    [Guid("8917197E-8884-11d2-aabb-00c04fa37b82"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumDomain
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IDomain Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [Guid("655E3F50-55FC-11D1-AE55-0000F80372B4"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumEdgeFeature
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IEdgeFeature Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [Guid("A9EB56E2-7452-11D4-9FE4-00C04F6BDF06"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumEventError
    {
        /// <summary>
        /// Results come back through two out parameters instead of a return value: the row as a
        /// wrapped interface and the error as an enumeration value. [Out] means nothing is
        /// marshaled inward, so the caller's variables need no initial values. The interface
        /// declares no Reset, so this declaration gives no way to restart the walk.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next([MarshalAs(UnmanagedType.Interface), Out] out IRow eventRow, [Out] out esriLocatingError locatingError);
    }

    [Guid("E373DB08-56FF-11D1-AE55-0000F80372B4"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumFeature
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IFeature Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [Guid("D4803EE5-79F4-11D0-97FC-0080C7F79481"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumFeatureClass
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClass Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Carries only settings and no enumeration members. A cast from another wrapper to this type
    /// runs QueryInterface with this IID and succeeds only if the native object answers it.
    /// </summary>
    [Guid("6EA26548-CD08-47F3-93CA-BD8D8AB5D30A"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumFeatureSetup
    {
        /// <summary>
        /// Each accessor takes its own vtable slot in declaration order: the Recycling getter is
        /// slot 3 and its setter slot 4, then the AllFields getter is slot 5 and its setter slot 6.
        /// Putting a setter before its getter, or moving a property, would shift every later slot.
        /// </summary>
        [DispId(0x60010000)]
        bool Recycling { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x60010002)]
        bool AllFields { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }

    [Guid("C2C69253-4CCB-11D2-AAE7-00C04FA33C20"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumFieldError
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IFieldError Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [Guid("F4630DF4-A676-4DA7-B10B-666DA95170C7"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumFieldGroup
    {
        /// <summary>
        /// Reset again precedes Next, giving Reset slot 3 and Next slot 4, the same layout as
        /// IEnumContingentValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IFieldGroup Next();
    }

    [Guid("4DAA55F1-B959-4C53-990B-A871B19BA3D6"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumGPName
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IGPName Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [Guid("06414895-D64D-46B0-856C-F7B7ECE73D36"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumGPValue
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IGPValue Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Like IEnumContingentValue, this interface carries no FOleAutomation flag in its TypeLibType.
    /// </summary>
    [Guid("707AB076-42FC-48A5-8778-7A43CFEDD3D8"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumGUIDSet
    {
        /// <summary>
        /// The ID comes back as a 32-bit int through a plain out parameter and the set as a wrapped
        /// interface. If the HRESULT signals failure, the exception propagates before the caller's
        /// code can read either value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next(out int ID, [MarshalAs(UnmanagedType.Interface), Out] out IGUIDSet GUIDSet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [Guid("3BB37818-5029-11D3-9F44-00C04F6BDD7F"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumGeometryBind
    {
        /// <summary>
        /// The filter crosses as an interface pointer and the source as a raw IUnknown. [In]
        /// marshals collectionSource only toward the native call. A managed object passed there is
        /// exposed to native code through a COM callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BindGeometrySource([MarshalAs(UnmanagedType.Interface)] IQueryFilter OutputFilter, [MarshalAs(UnmanagedType.IUnknown), In] object collectionSource);
        /// <summary>
        /// A ref parameter with IUnknown marshaling passes the caller's current value in and writes
        /// the native value back. The variable may therefore hold a different object after the
        /// call, and null going in is passed as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GeometrySource([MarshalAs(UnmanagedType.IUnknown)] ref object GeometrySource);
        /// <summary>
        /// Follows the same in-out pattern as GeometrySource but is typed as IQueryFilter. The
        /// pointer written back is cast to that interface when it returns to managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OutputFilter([MarshalAs(UnmanagedType.Interface)] ref IQueryFilter OutputFilter);
    }

    [Guid("F41FF50C-6AA3-4D41-8953-E7C4E3986438"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumHierarchyRange
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        /// <summary>
        /// Three 32-bit values come back through out parameters bound by position, in the order
        /// Index, lowRange, highRange. The native signature must list them in that same order,
        /// because names play no part in vtable calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next(out int Index, out int lowRange, out int highRange);
    }

    [Guid("42925C57-BF17-4870-B0A9-3AE76A50DE6D"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumHistoricalMarker
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IHistoricalMarker Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [Guid("7D84B001-1521-11d2-89ed-006097aff44e"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumIDs
    {
        /// <summary>
        /// Returns a C# long, which is 64 bits. Storing the result in an int needs an explicit
        /// cast, and that cast can truncate large IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        long Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [Guid("23BD2B49-BF8B-11D2-AADD-00C04FA37849"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumIndex
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IIndex Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [Guid("BAC25C0B-4F39-11D3-9FF8-00C04F6BDF0E"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumInvalidObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IInvalidObjectInfo Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [Guid("91644B26-55FC-11D1-AE55-0000F80372B4"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumJunctionFeature
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IJunctionFeature Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Adds backward movement, a copy and a count to the usual pair. These occupy slots 3 through 7
    /// in the order Next, Previous, Reset, Clone, then the Count getter.
    /// </summary>
    [Guid("E0F10B78-EB7C-11D2-9F47-00C04F8ED1C4"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumLocator
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        ILocator Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        ILocator Previous();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        /// <summary>
        /// Returns a new wrapper typed as this same interface, so the result can be walked with the
        /// same Next, Previous, Reset and Count members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IEnumLocator Clone();
        [DispId(0x60010004)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Has the same slot layout as IEnumLocator but yields ILocatorName items. The two are separate
    /// interfaces, so code cannot treat one as the other without a cast that queries the native
    /// object.
    /// </summary>
    [Guid("8DDAEEE6-8B07-11D3-9F69-00C04F6BDF06"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumLocatorName
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        ILocatorName Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        ILocatorName Previous();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IEnumLocatorName Clone();
        [DispId(0x60010004)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    [Guid("0F2E4F13-93B2-11D3-9F62-00C04F6BDDD9"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumLockInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        ILockInfo Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [Guid("36A4D970-F5D5-11D3-8120-00C04F686238"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumNameMapping
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        INameMapping Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        /// <summary>
        /// Name is marshaled as a BSTR that the marshaler allocates for the call and frees
        /// afterward, and Type crosses as the enum's underlying integer; both are input only. This
        /// method sits in slot 5 after Next and Reset, with FindDomain in slot 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        INameMapping FindDatasetName([MarshalAs(UnmanagedType.BStr), In] string Name, [In] esriDatasetType Type);
        /// <summary>
        /// Takes only a name, with no dataset type, and uses the same BSTR marshaling as
        /// FindDatasetName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        INameMapping FindDomain([MarshalAs(UnmanagedType.BStr), In] string Name);
    }

    [Guid("5DB91DB4-AFB4-11d0-9CCD-00805F74D243"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumNetEID
    {
        /// <summary>
        /// Reset comes first here, followed by Next, Last and Prev in slots 4 to 6. Slot order is
        /// what binds these calls, and the backward member is named Prev, not Previous as in the
        /// locator enumerators.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        /// <summary>
        /// Element IDs come back as 32-bit ints rather than the 64-bit longs of IEnumIDs. Mixing
        /// the two widens implicitly toward long, but the reverse direction needs an explicit cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Last();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Prev();
    }

}
