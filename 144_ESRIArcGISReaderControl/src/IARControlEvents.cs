// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReaderControl
{
    /// <summary>
    /// Outgoing event interface reached only through IDispatch. A sink receives each event by the
    /// DispId on its method, so the DispId values bind events to handlers, not the method order,
    /// and changing one breaks existing sinks.
    /// </summary>
    [ComImport]
    [Guid("A40FF52C-5262-41B1-9613-6C6F79A506F2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IARControlEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [DispId(1)]
        void OnMouseDown([In] int IARX, [In] int IARY, [In] int IARChangedMouseButton);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [DispId(2)]
        void OnBeforeScreenDraw();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [DispId(3)]
        void OnAfterScreenDraw();

        /// <summary>
        /// isPasswordProtected is passed by reference in both directions. A handler sees the value
        /// the control sends, and any value it writes is marshalled back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [DispId(4)]
        void OnDocumentLoaded([In, Out] ref bool isPasswordProtected);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [DispId(5)]
        void OnDocumentUnloaded();

        /// <summary>
        /// The property name arrives as a BSTR and its value as a VARIANT, so the handler gets the
        /// value as a boxed object of whatever type the control sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [DispId(6)]
        void OnFocusARMapChanged([In, MarshalAs(UnmanagedType.BStr)] string arPropertyName, [In, MarshalAs(UnmanagedType.Struct)] object arPropertyValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [DispId(7)]
        void OnCurrentViewChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [DispId(8)]
        void OnMouseUp([In] int IARX, [In] int IARY, [In] int IARChangedMouseButton);

        /// <summary>
        /// Unlike the press, release and double-click events, its third argument is named for the
        /// buttons held down rather than for the button that changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [DispId(9)]
        void OnMouseMove([In] int IARX, [In] int IARY, [In] int IARButtonDown);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [DispId(10)]
        void OnDoubleClick([In] int IARX, [In] int IARY, [In] int IARChangedMouseButton);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [DispId(11)]
        void OnKeyDown([In] int keyCode, [In] int shift);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [DispId(12)]
        void OnKeyUp([In] int keyCode, [In] int shift);

        /// <summary>
        /// enableAction is in/out like isPasswordProtected, so the value the handler leaves in it
        /// is what the control reads back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [DispId(13)]
        void OnAction([In, MarshalAs(UnmanagedType.BStr)] string action, [In, Out] ref bool enableAction);
    }
}
