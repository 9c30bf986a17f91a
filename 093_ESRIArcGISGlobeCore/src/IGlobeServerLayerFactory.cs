// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Declares an IUnknown-based COM interface with no members under this Guid, kept separate from
    /// the GlobeServerLayerFactory coclass interface, which derives ILayerFactory instead.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2DCA2987-62B4-4BCB-BAD7-ED819560DC9B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeServerLayerFactory
    {
    }
}
