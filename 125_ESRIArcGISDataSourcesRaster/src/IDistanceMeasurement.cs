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
    /// Declares no methods, so casting a COM object to this type only checks support through
    /// QueryInterface with this GUID, throwing InvalidCastException otherwise.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("227015BF-D80A-4FE8-8207-1D429A829BE1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDistanceMeasurement
    {
    }
}
