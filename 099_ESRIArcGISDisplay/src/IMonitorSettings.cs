/*
 * Declares a COM interface, called through its IUnknown vtable, that stores and returns four named
 * X/Y coordinate pairs: white, red, green and blue. Each pair has a setter taking two doubles and
 * a getter that hands both values back through out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// C# representataion of IMonitorSettings Interface
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("9DB25FDF-3C75-11D2-AAF6-00C04FA334B3")]
    [TypeLibType(256)]
    [ComImport]
    public interface IMonitorSettings
    {
        /// <summary>
        /// The runtime binds each member of a ComImport IUnknown interface to a vtable slot by its
        /// position, so reordering or inserting members here sends calls to the wrong native
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetWhitePoint([In] double X, [In] double Y);
        /// <summary>
        /// Both coordinates come back through out parameters, so callers need not initialize them
        /// before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetWhitePoint(out double X, out double Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRedPoint([In] double X, [In] double Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRedPoint(out double X, out double Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetGreenPoint([In] double X, [In] double Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetGreenPoint(out double X, out double Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBluePoint([In] double X, [In] double Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBluePoint(out double X, out double Y);
    }
}
