// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DisplayUI
{
    /// <summary>
    /// The symbol selector dialog: edits the symbols added to it.
    /// </summary>
    [ComImport]
    [Guid("13C91BAF-0F44-4C91-A482-FE1D7FEB2176")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISymbolSelector
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AddSymbol([In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SelectSymbol([In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISymbol GetSymbolAt([In] int Index);
    }
}
