// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Edits an ordered set of symbols by reference. AddSymbol, DeleteSymbol and MoveSymbol each
    /// take an ISymbol interface pointer, and only MoveSymbol also takes a position, an int
    /// toIndex; ClearSymbols takes nothing. None returns a value, so a failure shows only as a COM
    /// exception.
    /// </summary>
    [ComImport, Guid("ED348FE9-2D8D-4650-92D3-F08E204EE30D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISymbolArray
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSymbol([In] [MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteSymbol([In] [MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveSymbol([In] [MarshalAs(UnmanagedType.Interface)] ISymbol Symbol, [In] int toIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearSymbols();
    }
}
