// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Maps this Guid to a memberless IUnknown-based interface. Holding a reference typed by it
    /// keeps a COM object, but no calls go through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E68A928B-D9E8-4B9C-A230-6F33B277F968"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeHeightProperties2
    {
    }
}
