// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Extends the admin interface with one read-only flag that reports whether security is
    /// enabled. It can be reached by casting an IServerObjectAdmin to this interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C8682A07-EBE5-4942-B407-DD0860A458EA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectAdmin4 : IServerObjectAdmin
    {
        bool IsSecurityEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
