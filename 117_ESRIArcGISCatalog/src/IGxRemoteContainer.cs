// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// COM interface with an empty body. Converting an object to it runs QueryInterface on this
    /// GUID, and a missing implementation raises an exception.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E3CE48C0-D8A7-476A-B356-FD0FA44C4465"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxRemoteContainer
    {
    }
}
