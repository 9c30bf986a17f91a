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
    /// Declares a separate, empty COM interface with its own GUID; an object supporting another
    /// interface need not support this one, so each must be queried on its own.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("79C0DF9F-EBCF-445D-BEA9-7DC6ADBF647D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBuildPyramidsParameters2
    {
    }
}
