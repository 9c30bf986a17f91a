/*
 * Declares INorthArrow as an IMapSurround that repeats the base's bounds, event-delay, refresh and
 * draw members with new. COM interop with InterfaceIsIUnknown does not merge inherited members
 * into the vtable. These redeclarations therefore decide, by their order, which slot each call
 * reaches, and reordering them misroutes calls.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Carto
{
    /// <summary> 
    /// Required interface ESRI.ArcGIS.Carto.INorthArrow
    /// </summary>
    [Guid("7A3F91F1-B9E3-11D1-8756-0000F8751720")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INorthArrow : IMapSurround
    {
        new void QueryBounds(
            [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
            [In, MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds,
            [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);

        /// <summary>
        /// The bool result comes back through the out parameter changed, not as a return value.
        /// </summary>
        new void FitToBounds(
            [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
            [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds,
            out bool changed);

        new void DelayEvents([In] bool delay);

        new void Refresh();

        new void Draw(
            [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
            [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel,
            [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
    }
}
