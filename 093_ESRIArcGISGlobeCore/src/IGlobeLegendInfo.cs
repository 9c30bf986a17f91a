// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Binds this Guid to an empty IUnknown-based interface. Type checks and casts against COM
    /// objects then query that ID through IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D510DAA6-B01E-443E-A4E6-B5CEEEC7A27F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeLegendInfo
    {
    }
}
