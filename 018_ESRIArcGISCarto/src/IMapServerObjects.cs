// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DF7D9F2A-9B2A-4236-88CE-474AAEA2DACB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerObjects
    {
        /// <summary>
        /// MapName goes in as a BSTR, and the map comes back as an IMap pointer that the runtime
        /// wraps; a failing HRESULT is raised as an exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMap get_Map([In, MarshalAs(UnmanagedType.BStr)] string MapName);
    }
}
