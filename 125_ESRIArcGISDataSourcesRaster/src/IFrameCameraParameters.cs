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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("13F36290-9B86-435F-891E-5EEBB640200F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFrameCameraParameters
    {
    }
}
