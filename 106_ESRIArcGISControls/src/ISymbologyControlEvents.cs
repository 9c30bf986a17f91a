/*
 * Declares the callbacks the symbology control raises: mouse and key input with button, shift and
 * position or key code, plus style-class changes and item selection. As a dispinterface, each
 * callback is matched by DispId rather than by order. Each of the eight methods has a delegate
 * type with the same parameters, named after it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using stdole;

namespace ESRI.ArcGIS.Controls
{
    [Guid("1F677B76-7205-422C-B3E5-DB6E4B6830E7")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISymbologyControlEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnMouseDown([In] int button, [In] int shift, [In] int X, [In] int Y);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnMouseUp([In] int button, [In] int shift, [In] int X, [In] int Y);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnMouseMove([In] int button, [In] int shift, [In] int X, [In] int Y);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnDoubleClick([In] int button, [In] int shift, [In] int X, [In] int Y);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnKeyDown([In] int keyCode, [In] int shift);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnKeyUp([In] int keyCode, [In] int shift);

        /// <summary>
        /// The style class arrives as a VARIANT-marshaled object rather than a typed interface, so
        /// a handler casts it to the interface it expects.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnStyleClassChanged(
          [In][MarshalAs(UnmanagedType.Struct)] object SymbologyStyleClass);

        /// <summary>
        /// The selected item likewise arrives as a VARIANT-wrapped object.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnItemSelected([In][MarshalAs(UnmanagedType.Struct)] object StyleGalleryItem);
    }
}
