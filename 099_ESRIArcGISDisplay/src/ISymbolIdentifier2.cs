// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Pairs an ISymbol with an int ID, both readable and writable. The four accessors take slots 3
    /// to 6, with Symbol's getter and setter before ID's, and the symbol crosses as an interface
    /// pointer in both directions.
    /// </summary>
    [ComImport, Guid("C5933D62-F991-4F57-AFE9-981EF09F16D8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISymbolIdentifier2
    {
        ISymbol Symbol
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        int ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
