// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares an empty IUnknown-based COM interface; a COM object can be cast to it by its GUID,
    /// but no method can be called through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("383A8A95-9A27-4959-9787-0B7227DCEFB3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRouteEventSource
    {
    }
}
