// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// Declares no members and derives from IUnknown. A cast to this interface succeeds only if the
    /// COM object supports its GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A4DC31F7-993D-49FC-ABDC-7B0F409998C7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVideoExporterProperties
    {
    }
}
