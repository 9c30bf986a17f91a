/*
 * Declares managed views of COM interfaces so .NET code can call native objects for geodatabase
 * query filters, statistics queries, random row access, raster reading and raster catalogs. Each
 * interface is marked ComImport and IUnknown-based, so calls go through the native vtable in the
 * order members are declared, and the runtime supplies every method body. PreserveSig is not set,
 * so a failing HRESULT surfaces as a managed exception and a declared return value comes from the
 * native out-pointer. Derived interfaces restate their base members first so those keep their
 * vtable slots ahead of the new ones.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Extends IQueryFilterDefinition. Member order here sets the slot each call uses, so
    /// reordering these declarations would send calls to the wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("45096447-06FF-4E5E-A260-9213E009AF29")]
    public interface IQueryFilterDefinition2 : IQueryFilterDefinition
    {
        /// <summary>
        /// The getter turns the returned BSTR into a managed string, and the setter passes the
        /// managed string in as a BSTR.
        /// </summary>
        [DispId(0x60010000)]
        string PostfixClause { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010002)]
        IFilterDefs FilterDefs { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// This property carries no DispId and no explicit marshaling attributes, so the default
        /// string marshaling for COM interfaces applies to it.
        /// </summary>
        string PrefixClause { get; set; }
    }

    /// <summary>
    /// Restates PostfixClause, FilterDefs and PrefixClause with DispIds, then adds the pagination
    /// pair after them.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("ADFE656B-A187-4CD2-ADD3-4F067F61D986")]
    public interface IQueryFilterDefinition3 : IQueryFilterDefinition2
    {
        [DispId(0x60010000)]
        string PostfixClause { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010002)]
        IFilterDefs FilterDefs { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// PrefixClause has its own DispId here, while PostfixClause and FilterDefs reuse the same
        /// DispIds as in IQueryFilterDefinition2.
        /// </summary>
        [DispId(0x60020000)]
        string PrefixClause { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Returns both pagination values in one call through out parameters, in the same order
        /// SetPaginationClause takes them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPaginationClause(out int Offset, out int RowCount);
        /// <summary>
        /// Both values cross by value as 32-bit integers. For example, SetPaginationClause(20, 10)
        /// passes Offset 20 and RowCount 10 to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPaginationClause([In] int Offset, [In] int RowCount);
    }

    /// <summary>
    /// Holds one property-set object that is read and written as a COM interface pointer. The
    /// interface itself defines no keys for it.
    /// </summary>
    [ComImport, Guid("4A04EFE3-7383-48C4-AF08-E0A359A327CD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IQueryFilterOptions
    {
        [DispId(0x60010000)]
        ESRI.ArcGIS.esriSystem.IPropertySet FilterOptions { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// Pairs a capability flag with the query, so callers can read SupportsStatistics before
    /// calling QueryStatistics.
    /// </summary>
    [ComImport, Guid("149AF873-260C-4771-AA79-498CBD142AC1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IQueryStatistics
    {
        [DispId(0x60010000)]
        bool SupportsStatistics { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Takes the statistics request and a query filter as interface pointers. The IRecordSet
        /// result comes from the native call's return slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRecordSet QueryStatistics([In, MarshalAs(UnmanagedType.Interface)] IStatisticsRequest pRequest, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter pQueryFilter);
    }

    /// <summary>
    /// Fetches a row directly by its ID instead of stepping through results in order.
    /// </summary>
    [ComImport, Guid("D756D09B-9BA9-11D4-9F7C-00C04F6BDF0E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRandomAccessCursor
    {
        /// <summary>
        /// rowID is a C# long, so a 64-bit value is passed to the native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRow GetRow([In] long rowID);
    }

    /// <summary>
    /// Vtable order is Read, CreatePixelBlock, CreateCursor, and then the ResampleMethod getter and
    /// setter in adjacent slots.
    /// </summary>
    [ComImport, Guid("AEEC7D31-1533-11D2-8D25-0000F8780535"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRaster
    {
        /// <summary>
        /// Both arguments are interface pointers and the call returns nothing, so any effect it has
        /// is on the objects passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt tlc, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock block);
        /// <summary>
        /// Size is passed as an interface pointer, and the returned pixel block arrives as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPixelBlock CreatePixelBlock([In, MarshalAs(UnmanagedType.Interface)] IPnt Size);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterCursor CreateCursor();
        /// <summary>
        /// The rstResamplingTypes value crosses by value in both the getter and the setter.
        /// </summary>
        [DispId(0x60010003)]
        rstResamplingTypes ResampleMethod { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("BC25E121-168B-11D2-8D25-0000F8780535")]
    public interface IRasterBandName
    {
        [DispId(0x60010002)]
        string NameString { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Has a single method, which takes the new spatial reference as an interface pointer.
    /// </summary>
    [ComImport, Guid("BA56286B-9344-4E5C-8EEE-119583764885"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterCatalog
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AlterRasterSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);
    }

    /// <summary>
    /// Both methods take the catalog as an IRasterCatalog interface pointer and return nothing.
    /// </summary>
    [ComImport, Guid("0E1096F4-7499-4604-8408-88A0CAB3EEAB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterCatalogHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateFootprint([In, MarshalAs(UnmanagedType.Interface)] IRasterCatalog Catalog);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateFootprintSpatialReference([In, MarshalAs(UnmanagedType.Interface)] IRasterCatalog Catalog);
    }

    /// <summary>
    /// Restates both base methods in the same order before adding UpdateFootprintEx, so the
    /// inherited slots stay aligned.
    /// </summary>
    [ComImport, Guid("A8231C9B-1158-4EA1-A27D-11075DF88534"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterCatalogHelper2 : IRasterCatalogHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateFootprint([In, MarshalAs(UnmanagedType.Interface)] IRasterCatalog Catalog);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateFootprintSpatialReference([In, MarshalAs(UnmanagedType.Interface)] IRasterCatalog Catalog);
        /// <summary>
        /// Where crosses as a BSTR, onlyIfEmpty as a bool, and cancel as an ITrackCancel interface
        /// pointer, all passed as inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateFootprintEx([In, MarshalAs(UnmanagedType.Interface)] IRasterCatalog Catalog, [In, MarshalAs(UnmanagedType.BStr)] string Where, [In] bool onlyIfEmpty, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancel);
    }

    /// <summary>
    /// Extends IRasterCatalogItem with a RasterDataset property that is read and written as an
    /// interface pointer.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("0422812A-9FA5-4C79-AD52-E7C132BC5102")]
    public interface IRasterCatalogItem2 : IRasterCatalogItem
    {
        [DispId(0x60010000)]
        IRasterDataset RasterDataset { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
