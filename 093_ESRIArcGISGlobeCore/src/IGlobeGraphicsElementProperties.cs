// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Bound through IUnknown rather than IDispatch, so any members added here must follow the
    /// native vtable order. It declares none.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("05AB98BF-3F56-4DB6-B8FD-FCEB2FFB382A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeGraphicsElementProperties
    {
    }
}
