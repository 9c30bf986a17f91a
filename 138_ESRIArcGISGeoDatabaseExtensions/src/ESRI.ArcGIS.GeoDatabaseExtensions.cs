/*
 * Declares managed views of native COM interfaces for cadastral construction records, data
 * messages, dynamic surfaces and cadastral fabric property sets, so .NET code can call a COM
 * object through the runtime's interop layer. None of these types has a managed body: each member
 * is marked InternalCall, and the runtime forwards the call through the object's IUnknown-based
 * vtable. Calls bind by slot position rather than by name or DispId, so the order of members in
 * each interface is the contract. Results come back through ref and out parameters or through
 * marshaled returns such as BSTR strings and VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// A count property plus get-by-position, add, remove and clear calls over a list of parcel
    /// numbers. GetParentParcel hands back its value through ParcelNo, which is marshaled both in
    /// and out, so the caller must pass a variable rather than receive a return value.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("B6A52380-87E2-4628-9EBD-771C0BDACF23")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConstructionParentParcels
    {
        // Properties.
        [DispId(1610678272)]
        int ParentParcelCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        // Methods.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetParentParcel([In] int i, [In][Out] ref int ParcelNo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddParentParcel([In] int ParcelNo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveParentParcel([In] int ParcelNo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearParentParcels();
    }

    /// <summary>
    /// Each break point record is a point number with a from point, a to point and a double ratio.
    /// GetBreakPoint reads a record by position, and FindBreakPoint looks one up by its point
    /// number; both fill the remaining fields through ref arguments.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1C66CB4E-8950-41B1-8896-E75C173870AA")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConstructionBreakPoints
    {
        // Properties.
        [DispId(1610678272)]
        int BreakPointCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        // Methods.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBreakPoint([In] int i, [In][Out] ref int pointNo, [In][Out] ref int fromPointNo, [In][Out] ref int toPointNo, [In][Out] ref double ratio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindBreakPoint([In] int pointNo, [In][Out] ref int fromPointNo, [In][Out] ref int toPointNo, [In][Out] ref double ratio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddBreakPoint([In] int pointNo, [In] int fromPointNo, [In] int toPointNo, [In] double ratio);
        /// <summary>
        /// Removal is keyed by point number here, unlike RemoveJoinLink, which takes a position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveBreakPoint([In] int pointNo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearBreakPoints();
    }

    /// <summary>
    /// ComConversionLoss marks that the type library importer could not express every signature
    /// exactly. Here the array arguments surface as ref int and IntPtr, so callers handle the array
    /// layout themselves. Each line is keyed by a parent parcel number plus a from and to point
    /// number.
    /// </summary>
    [ComImport]
    [ComConversionLoss]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("11EA4990-32F3-4AAC-B285-F70FF18C956F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConstructionUnbuildableLines
    {
        // Methods.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddUnbuildableLine([In] int parentParcelNo, [In] int fromPointNo, [In] int toPointNo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveUnbuildableLine([In] int parentParcelNo, [In] int fromPointNo, [In] int toPointNo);
        /// <summary>
        /// fromPointNos and toPointNos marshal as pointers to a single int. A whole list is
        /// therefore passed by giving ref to the first element of each int array, with the pair
        /// count in Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUnbuildableLines([In] int parentParcelNo, [In] int Count, [In] ref int fromPointNos, [In] ref int toPointNos);
        /// <summary>
        /// The buffers are raw IntPtr values that the marshaler passes unchanged, without
        /// allocating or copying. Any memory behind them is the caller's to provide, read, for
        /// example with Marshal.Copy, and free. Count travels both ways by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUnbuildableLines([In] int parentParcelNo, [In][Out] ref int Count, [In][Out] IntPtr fromPointNos, [In][Out] IntPtr toPointNos);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearUnbuildableLines([In] int parentParcelNo);
    }

    /// <summary>
    /// Each join link ties a joined and an unjoined point to a line, given by from and to point
    /// numbers, and to a parcel number. Unlike break points, links are fetched and removed by
    /// position i.
    /// </summary>
    [ComImport]
    [Guid("646FCA02-4B1D-4844-A083-9911EF6CFA7B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConstructionJoinLinks
    {
        // Properties.
        [DispId(1610678272)]
        int JoinLinkCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        // Methods.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddJoinLink([In] int JoinedPointNo, [In] int UnjoinedPointNo, [In] int fromPointNo, [In] int toPointNo, [In] int ParcelNo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetJoinLink([In] int i, [In][Out] ref int JoinedPointNo, [In][Out] ref int UnjoinedPointNo, [In][Out] ref int fromPointNo, [In][Out] ref int toPointNo, [In][Out] ref int ParcelNo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveJoinLink([In] int i);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearJoinLinks();
    }

    /// <summary>
    /// Read-only creation date, ID, message type and counts sit alongside a settable priority,
    /// destination and data definition ID. The message also holds two ordered lists of VARIANT
    /// values, arguments and columns, each edited by index.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("CC018A04-24FB-11D4-B34C-00104BA2ABCC")]
    public interface IDataMessage
    {
        // Properties.
        [DispId(1610678272)]
        object CreationDate
        {
            // UnmanagedType.Struct on an object marshals it as a VARIANT, so the date arrives as a
            // boxed value whose managed type follows the variant type the native object returns.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        [DispId(1610678273)]
        string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678274)]
        enumMessageType MessageType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678275)]
        int Priority
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(1610678277)]
        string Destination
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In][param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(1610678279)]
        int ArgumentCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        // Methods.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void setArgument([In] int nIndex, [In][MarshalAs(UnmanagedType.Struct)] ref object pValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void addArgument([In][MarshalAs(UnmanagedType.Struct)] ref object pValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void removeArgument([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getArgument([In] int nIndex);

        // Properties.
        [DispId(1610678284)]
        string DataDefinitionID
        {
            // This second block of properties comes after the argument methods to match the vtable
            // order. Moving it up into the first block would shift every later slot and misroute
            // calls.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In][param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(1610678286)]
        int ColumnCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        // Methods.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void setColumn([In] int nIndex, [In][MarshalAs(UnmanagedType.Struct)] ref object pValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void addColumn([In][MarshalAs(UnmanagedType.Struct)] ref object pValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void removeColumn([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getColumn([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getRawColumn([In] int nIndex);
    }

    /// <summary>
    /// Wraps a single read-write double, the basis of bearing offset. The getter is declared before
    /// the setter because that is their slot order.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("2B82AC6E-AA06-43D8-AE70-7B200E07BE6B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConstructionBasisOfBearing
    {
        // Properties.
        [DispId(1610678272)]
        double BasisOfBearingOffset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("36E5CBC7-14B3-4EA8-B19D-F084CB0911D9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDynamicSurface
    {
        /// <summary>
        /// Returns an ITin for the given envelope and resolution. bClipWithAOI is a bool, which COM
        /// interop marshals as VARIANT_BOOL by default for interface methods. pTrackCancel crosses
        /// as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ITin GetTin([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [In] double Resolution, [In] bool bClipWithAOI, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Unlike GetTin, QueryRaster and QueryAsFeatureClass return nothing. They take the target
        /// dataset or feature class as an argument, and QueryRaster also takes an interpolation
        /// method choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryRaster([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterDataset pDataset, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Method, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryAsFeatureClass([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [In] double Resolution, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }

    /// <summary>
    /// Reads and writes property sets keyed by an esriCadastralPropertySetType value.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("7620970C-AEF2-41EA-85A9-21C3829EA070")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDECadastralFabric3
    {
        /// <summary>
        /// The property set comes back through an out parameter, so the runtime wraps the returned
        /// interface pointer in a runtime callable wrapper. Callers that need deterministic release
        /// can free it with Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPropertySet([In] esriCadastralPropertySetType Type, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IPropertySet propertySet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPropertySet([In] esriCadastralPropertySetType Type, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet propertySet);
    }
}
