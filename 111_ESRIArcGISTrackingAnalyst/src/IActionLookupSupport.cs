// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// This interface declares no members, so holding it exposes only IUnknown. ActionEnvironment
    /// builds on it to attach its coclass.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1316C5E6-ADD0-4BEB-AF70-88C6DA04D941"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IActionLookupSupport
    {
    }
}
