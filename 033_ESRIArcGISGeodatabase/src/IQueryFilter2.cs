// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geometry;

    /// <summary>
    /// This extends IQueryFilter, but COM interop does not place inherited members in this
    /// interface's vtable, so each slot it needs is declared again here. Declaration order fixes
    /// slot order, so reordering members would route calls to the wrong native method.
    /// </summary>
    [ComImport, TypeLibType(256), Guid("E5B21410-17A6-11D4-9F4B-00C04F79927C"), InterfaceType(1)]
    public interface IQueryFilter2 : IQueryFilter
    {
        /// <summary>
        /// The get and set of SubFields take the first two slots, and each carries the text as a
        /// BSTR.
        /// </summary>
        [DispId(0x60010000)]
        string SubFields { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Sends one sub-field name as a BSTR; its place between SubFields and WhereClause is part
        /// of the slot layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddField([In, MarshalAs(UnmanagedType.BStr)] string subField);
        /// <summary>
        /// The WhereClause text is marshaled as a BSTR in both directions.
        /// </summary>
        [DispId(0x60010003)]
        string WhereClause { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// IndexerName names the accessors get_OutputSpatialReference and
        /// set_OutputSpatialReference; each is keyed by a field-name BSTR and passes the spatial
        /// reference as an interface pointer.
        /// </summary>
        [IndexerName("OutputSpatialReference"), DispId(0x60010005)]
        ISpatialReference this[[In, MarshalAs(UnmanagedType.BStr)] string FieldName] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
