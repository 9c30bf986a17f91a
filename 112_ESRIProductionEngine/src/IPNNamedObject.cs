// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// An empty COM interface; IPNEditObject derives from it, but it adds no vtable slots to that
    /// interface or to any other.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F6386A75-A418-41B3-A9A3-C8B005B788B3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPNNamedObject
    {
    }
}
