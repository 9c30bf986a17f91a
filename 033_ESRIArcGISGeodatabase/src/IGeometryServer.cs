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
    /// The runtime can use this empty interface only to query a COM object for this Guid, and a
    /// refused cast throws InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FEF73A8D-4B7F-4B96-B4CC-4CC9DAB489C2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeometryServer
    {
    }
}
