// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// A separate interface with its own Guid and vtable; its three members take their slots in the
    /// order shown, independent of IMapServer.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3EA9376C-90BD-4055-B439-E31AE25CEFB7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServer4
    {
        int MapCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_MapName([In] int Index);
        /// <summary>
        /// MapName is marshaled in as a BSTR, and a failing HRESULT becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMapServerInfo GetServerInfo([In, MarshalAs(UnmanagedType.BStr)] string MapName);
    }
}
