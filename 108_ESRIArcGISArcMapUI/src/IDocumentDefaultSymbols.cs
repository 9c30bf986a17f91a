// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Declares an IUnknown-based interface carrying one symbol setting; with InternalCall
    /// accessors, each read or write goes straight to the COM object through its vtable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4BF92E07-1363-4C85-BF9A-22E56803EE39"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDocumentDefaultSymbols
    {
        /// <summary>
        /// Reads or replaces the fill symbol; both directions marshal it as an interface pointer.
        /// </summary>
        IFillSymbol FillSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
