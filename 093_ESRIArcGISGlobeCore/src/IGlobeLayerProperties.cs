// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Imports an IUnknown-derived COM interface keyed by this Guid. Since it declares nothing, a
    /// reference of this type exposes no operations beyond identity.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51221261-5C35-450A-A047-43FBA243FB34"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeLayerProperties
    {
    }
}
