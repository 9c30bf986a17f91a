/*
 * Wraps a creatable COM tracker behind ISelectionTracker, and every member is forwarded to native
 * code. Mouse and key handlers feed input in, while HitTest and QueryCursor answer questions about
 * a point. Draw renders through a display and a device context, and the feedback queries exchange
 * IDisplayFeedback objects.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E6BDB107-4D35-11D0-98BE-00805F7CED21"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EnvelopeTrackerClass : EnvelopeTracker, ISelectionTracker
    {
        /// <summary>
        /// Per ComAliasName, the result is an OLE_HANDLE marshaled as int, so the cursor arrives as
        /// a raw handle value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int QueryCursor([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriTrackerLocation")]
        public virtual extern esriTrackerLocation HitTest([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// hDC is a device-context handle passed as an int under the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, ComAliasName("ESRI.ArcObjects.Core.esriTrackerStyle")] esriTrackerStyle Style);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseDown([In] int Button, [In] int Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseMove([In] int Button, [In] int Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseUp([In] int Button, [In] int Shift, [In] int X, [In] int Y);
        /// <summary>
        /// The key handlers and Deactivate return C# bool, which the interop marshaler converts
        /// from the native boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnKeyDown([In] int keyCode, [In] int Shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnKeyUp([In] int keyCode, [In] int Shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Deactivate();
        /// <summary>
        /// Both feedback methods pass their argument by ref with In and Out, so the caller's object
        /// goes in and the variable may hold a different object afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryMoveFeedback([In, Out, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback moveFeedback);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryResizeFeedback([In, Out, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback resizeFeedback);
    }
}
