/*
 * Declares the COM interface for an editor that changes a text background, using a text symbol for
 * preview and a window handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("C51A00E0-25C1-11D3-80DA-0080C79F0371")]
    [ComImport]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITextBackgroundEditor
    {
        /// <summary>
        /// The background is passed by reference in both directions, so the editor can hand back a
        /// different object. The bool result comes back from the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EditTextBackground([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ITextBackground textBackground, [In] [MarshalAs(UnmanagedType.Interface)] ITextSymbol previewSymbol, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
}
