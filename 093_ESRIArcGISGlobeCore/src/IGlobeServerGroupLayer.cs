// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Imports a COM interface flagged for OLE automation that declares no methods. Its Guid is
    /// what any cast or QueryInterface against it checks.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("650A83E2-D674-4BF6-B6A6-4EF34902C966"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeServerGroupLayer
    {
    }
}
