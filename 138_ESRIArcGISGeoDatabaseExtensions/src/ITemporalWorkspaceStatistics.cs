// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Declares no members; references of this type can be held or passed, and casting to it
    /// queries the object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E9B331E7-7932-460E-9083-1B3526BB49D1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemporalWorkspaceStatistics
    {
    }
}
