// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseUI
{
    /// <summary>
    /// This interface is IUnknown-based, so calls bind by vtable slot in declaration order, and
    /// reordering these four properties would call a different COM method.
    /// </summary>
    [ComImport]
    [Guid("F4D4AB04-9454-4814-93D6-DE001DA6A90A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IQueryPropertyPage
    {
        /// <summary>
        /// ExpressionLabel, Table and Expression have no getters, so a caller that needs these
        /// values again must keep its own copies.
        /// </summary>
        string ExpressionLabel { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        ITable Table { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        string Expression { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// QueryFilter is read-only and is returned as a COM interface pointer.
        /// </summary>
        IQueryFilter QueryFilter { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
