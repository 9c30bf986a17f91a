/*
 * Declares an imported COM interface with one method that takes a chart symbol by reference, in
 * and out, so the callee can put a different symbol into the caller's variable; the window handle
 * crosses as a 32-bit int.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("901DB0F1-F538-11D3-8247-0080C79F0371"), TypeLibType((short) 0x100), InterfaceType((short) 1), ComImport]
    public interface IChartSymbolEditor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EditChartSymbol([In, Out, MarshalAs(UnmanagedType.Interface)] ref IChartSymbol Symbol, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
}
