// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Bound by its GUID alone; with nothing declared, no calls can be made through it, and a
    /// failed cast means the COM object lacks this interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2A83747D-419F-4A26-9FA8-0EAF520FE659"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterFunction2
    {
    }
}
