// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Exposes one read-write ILayer property from the Carto namespace, the only ArcGIS namespace
    /// this file imports. The getter and setter each map to their own vtable slot, getter first.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CA012ED2-3DD4-43DE-B38B-DC332E0A0A32"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxLayer
    {
        ILayer Layer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
