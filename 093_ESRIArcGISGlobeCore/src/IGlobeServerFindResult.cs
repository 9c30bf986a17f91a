// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Declares a memberless COM interface keyed by this Guid. Because its base is IUnknown, not
    /// IDispatch, late-bound calls cannot go through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8D255A5D-FCBA-4F1E-9DDE-02B375AD7214"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeServerFindResult
    {
    }
}
