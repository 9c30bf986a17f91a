// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// An empty COM interface that names no other library's types, so only InteropServices and
    /// CompilerServices are imported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("24FDDB52-52E3-4F4C-B952-416817D8AC62"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRemoteDatabaseWorkspaceFactory
    {
    }
}
