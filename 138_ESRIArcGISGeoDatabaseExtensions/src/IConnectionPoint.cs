/*
 * Declares the standard COM connection-point interfaces by their well-known IIDs: a container
 * finds a point, a point registers sinks, enumerators walk points and connections.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Methods must stay in this order, because an IUnknown-based ComImport interface calls by
    /// vtable slot.
    /// </summary>
    [ComImport]
    [Guid("B196B286-BAB4-101A-B69C-00AA00341D07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConnectionPoint
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConnectionInterface(out Guid pIID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConnectionPointContainer([MarshalAs(UnmanagedType.Interface)] out IConnectionPointContainer ppCPC);
        /// <summary>
        /// Advise hands back a cookie; Unadvise needs that same cookie to detach the sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Advise([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkSink, out uint pdwCookie);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unadvise([In] uint dwCookie);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumConnections([MarshalAs(UnmanagedType.Interface)] out IEnumConnections ppEnum);
    }
}
