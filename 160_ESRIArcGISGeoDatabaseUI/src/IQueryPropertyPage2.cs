// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.GeoDatabaseUI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// InterfaceType(1) is InterfaceIsIUnknown and TypeLibType(256) is FOleAutomation. The
    /// interface does not inherit IQueryPropertyPage but repeats its four properties as its first
    /// slots, so a caller must cast to this interface to reach Callback and FreeCursors.
    /// </summary>
    [ComImport, InterfaceType(1), TypeLibType(256), Guid("813C9EEC-5D9D-40C8-918C-6725A73EEF10")]
    public interface IQueryPropertyPage2
    {
        /// <summary>
        /// The DispIds are only type information, because calls through this IUnknown interface
        /// bind by declaration order.
        /// </summary>
        [DispId(0x60010000)]
        string ExpressionLabel { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010001)]
        ITable Table { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010002)]
        string Expression { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010003)]
        IQueryFilter QueryFilter { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Callback is write-only and is marshaled as an ITableDataCallback interface pointer.
        /// </summary>
        [DispId(0x60010004)]
        ITableDataCallback Callback { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// FreeCursors takes and returns nothing and sits in the slot after Callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FreeCursors();
    }
}
