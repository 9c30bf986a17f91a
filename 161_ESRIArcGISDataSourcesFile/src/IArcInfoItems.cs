/*
 * Declares an IUnknown-based COM interface with one lookup that resolves an item name, passed as a
 * BSTR, to its index through an out parameter.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesFile
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown),Guid("B5E470D4-CEAB-11D2-B0DC-0000F8780820"),
     TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IArcInfoItems
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindItem(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            out int Index);
    }
}
