/*
 * Declares an imported COM interface, extending ISelectionTracker. It answers point queries with a
 * cursor handle or a tracker location and draws onto a display and device context in a chosen
 * style. It also takes mouse and key events and hands out move and resize feedback objects through
 * by-ref parameters.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("A761D652-065F-11D4-826F-0080C79F0371"), TypeLibType((short) 0x100), ComImport, InterfaceType((short) 1)]
    public interface ICalloutTracker : ISelectionTracker
    {
        /// <summary>
        /// The cursor comes back as an int aliased to OLE_HANDLE, not as a managed handle type.
        /// </summary>
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int QueryCursor([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.esriTrackerLocation")]
        esriTrackerLocation HitTest([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, ComAliasName("ESRI.ArcObjects.Core.esriTrackerStyle")] esriTrackerStyle Style);
        /// <summary>
        /// The three mouse methods share one signature, button, shift state and X and Y, all as
        /// ints, and unlike the key methods they return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseDown([In] int Button, [In] int Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseMove([In] int Button, [In] int Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseUp([In] int Button, [In] int Shift, [In] int X, [In] int Y);
        /// <summary>
        /// OnKeyDown, OnKeyUp and Deactivate each return a bool; the key methods take a key code
        /// and the shift state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OnKeyDown([In] int keyCode, [In] int Shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OnKeyUp([In] int keyCode, [In] int Shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Deactivate();
        /// <summary>
        /// Both Query methods pass their feedback in and out by ref, so the callee can replace the
        /// object held in the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryMoveFeedback([In, Out, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback moveFeedback);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryResizeFeedback([In, Out, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback resizeFeedback);
    }
}
