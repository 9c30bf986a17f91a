// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Names an empty COM interface by IID, so a reference to it can be passed along or tested by
    /// casting, but not called.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1ECF6D18-45DE-4DD9-91F9-B40FFF5034DF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUNPropagator
    {
    }
}
