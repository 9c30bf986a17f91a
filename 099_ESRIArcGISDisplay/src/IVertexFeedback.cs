/*
 * Declares the COM interface for a display feedback object that extends IDisplayFeedback with
 * refresh, move and segment calls. It is IUnknown-based, so each call binds by slot position and
 * the three members must keep their order.
 */
namespace ESRI.ArcGIS.Display
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("77748C81-73FC-11D2-8506-0000F875B9C6"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVertexFeedback : IDisplayFeedback
    {
        /// <summary>
        /// The device context handle crosses as a 32-bit int under the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSegment([In, MarshalAs(UnmanagedType.Interface)] ISegment Segment, [In] bool fromPointIsAnchor);
    }
}
