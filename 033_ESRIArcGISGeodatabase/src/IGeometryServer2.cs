// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("153083A3-5BAA-4C1A-A9E2-825D5DA45D1D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeometryServer2
    {
    }
}
