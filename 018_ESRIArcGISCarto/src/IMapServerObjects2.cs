// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C288CF96-D997-4919-915F-B0C1616F8696"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerObjects2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMap get_Map([In, MarshalAs(UnmanagedType.BStr)] string MapName);
    }
}
