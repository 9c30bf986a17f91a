// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Declares an IUnknown-based COM interface with no members. Its Guid is the ID queried
    /// whenever an object is cast to this type.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B63FA0A8-3148-4643-B90B-691A26B9E357"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISensorEventsListener
    {
    }
}
