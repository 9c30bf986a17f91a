/*
 * Declares a dispatch-only interface of seven notifications: a globe replacement, double-click,
 * key down and up, and mouse down, move and up. Each one has a delegate type with the same
 * parameters.
 */
namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Binding is by DispId, numbered 1 to 7 out of declaration order, so the DispIds, not the
    /// positions, must match the native source.
    /// </summary>
    [ComImport, Guid("1E1A7569-F613-4EF1-A135-39C7FD007101"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGlobeControlEvents
    {
        /// <summary>
        /// The new globe arrives as a VARIANT rather than a typed interface, so handlers receive a
        /// plain object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7), PreserveSig]
        void OnGlobeReplaced([MarshalAs(UnmanagedType.Struct)] object newGlobe);
        /// <summary>
        /// The mouse methods share one shape of button, shift, X and Y ints, while the key methods
        /// carry only keyCode and shift.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4), PreserveSig]
        void OnDoubleClick([In] int button, [In] int shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5), PreserveSig]
        void OnKeyDown([In] int keyCode, [In] int shift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(6)]
        void OnKeyUp([In] int keyCode, [In] int shift);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnMouseDown([In] int button, [In] int shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(3)]
        void OnMouseMove([In] int button, [In] int shift, [In] int X, [In] int Y);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnMouseUp([In] int button, [In] int shift, [In] int X, [In] int Y);
    }
}
