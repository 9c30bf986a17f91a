// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Binds this Guid to an empty COM interface. Objects cast to it must answer QueryInterface for
    /// the ID, and no methods become callable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DAEF7712-0908-41FA-B512-997A462FF017"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeServerObjects
    {
    }
}
