// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Its body is empty, so it offers no methods or properties to call, only a type to cast to.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("495AF95A-8038-40AD-9E78-8BFDA5B2CC56"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerConnectionAdmin
    {
    }
}
