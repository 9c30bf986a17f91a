// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Adds CreateServiceCatalog, which returns a bare IUnknown surfaced as object. A caller must
    /// cast it to whichever catalog interface it needs before use.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BE2DD30D-9957-452C-8404-BB6F745959F6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectManager4 : IServerObjectManager3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)] object CreateServiceCatalog();
    }
}
