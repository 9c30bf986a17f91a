// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface that hit-tests and sets cursors at points, draws onto a device
    /// context in a given style, and handles mouse and key input. Its move and resize feedback
    /// objects are returned through ref parameters, and its three plain properties fill the last
    /// six vtable slots.
    /// </summary>
    [ComImport, Guid("3A1BDB42-3707-40B6-AEA4-1133094965C7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISelectionTracker
    {
        /// <summary>
        /// Returns a cursor handle as an int; the OLE_HANDLE alias only records the native type
        /// name and does not change marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        int QueryCursor([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        esriTrackerLocation HitTest([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In(), MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In(), ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In()] esriTrackerStyle Style);
        /// <summary>
        /// Each mouse handler passes button, shift and the x and y position as four ints in that
        /// order and returns nothing, whereas the key handlers return a bool that comes back as a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseDown([In()] int button, [In()] int shift, [In()] int x, [In()] int y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseMove([In()] int button, [In()] int shift, [In()] int x, [In()] int y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseUp([In()] int button, [In()] int shift, [In()] int x, [In()] int y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OnKeyDown([In()] int keyCode, [In()] int shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OnKeyUp([In()] int keyCode, [In()] int shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Deactivate();
        /// <summary>
        /// The ref with In and Out lets the callee replace the feedback object: the caller's
        /// pointer goes in, and the callee's pointer is copied back into the caller's variable
        /// after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryMoveFeedback([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback moveFeedback);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryResizeFeedback([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback resizeFeedback);
        /// <summary>
        /// These properties carry no MethodImpl or MarshalAs attributes, which members of a
        /// ComImport interface do not need; each still takes a getter slot and then a setter slot
        /// in this order.
        /// </summary>
        IGeometry Geometry { get; set; }
        bool Locked { get; set; }
        bool ShowHandles { get; set; }
    }
}
