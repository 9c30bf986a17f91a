/*
 * Declares the COM interface for an editor that changes a text symbol, given a window handle
 * passed as an int.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("3214B540-280F-11D3-80DC-0080C79F0371")]
    [ComImport]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITextSymbolEditor
    {
        /// <summary>
        /// The symbol is passed by reference both ways, so on return the caller's variable may
        /// point to a replacement. The bool is the call's result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EditTextSymbol([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ITextSymbol TextSymbol, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
}
