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
    /// A memberless COM interface: a cast to it performs QueryInterface with this GUID and throws
    /// InvalidCastException if the object refuses it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3B8C1D90-3693-45BA-9389-71E426321F09"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IExportGeometryParameters
    {
    }
}
