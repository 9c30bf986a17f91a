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
    /// Has no members and works as a capability flag. A successful cast from a COM object confirms
    /// that QueryInterface accepted this particular GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D40B3ACA-5F60-4561-838A-C2F042EE17F7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSGeometry
    {
    }
}
