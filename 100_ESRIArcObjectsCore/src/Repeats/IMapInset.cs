/*
 * Declares the COM interface for a map inset, an IMapSurround that adds CalculateVisibleBounds.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The first five members repeat IMapSurround in the same order because the runtime builds this
    /// interface's vtable only from members declared here; CalculateVisibleBounds then takes the
    /// next slot.
    /// </summary>
    [ComImport, Guid("6DFAE8F1-ECAA-11D0-8682-0000F8751720"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapInset : IMapSurround {
        void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);
        void FitToBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds, out bool Changed);
        void DelayEvents([In] bool delay);
        void Refresh();
        void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
        void CalculateVisibleBounds();
    }
}
