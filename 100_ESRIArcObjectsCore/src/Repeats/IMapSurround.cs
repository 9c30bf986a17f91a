/*
 * Declares the COM interface that map surrounds implement. Its calls query bounds and fit them
 * against a display, delay events, refresh, and draw under a cancel tracker into a target
 * envelope.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("FE3115E9-ED6C-11D0-8683-0000F8751720"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapSurround {
        /// <summary>
        /// Returns void, so any computed bounds can only come back through the envelope objects
        /// passed in.
        /// </summary>
        void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);
        void FitToBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds, out bool Changed);
        void DelayEvents([In] bool delay);
        void Refresh();
        void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
    }
}
