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
    /// An empty COM interface for Sentinel-1 radiometric calibration function arguments, which
    /// gives identity by GUID and has no callable members.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A091C0DB-9763-4567-8BD7-C33155B4CF91"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IS1RadiometricCalibrationFunctionArguments
    {
    }
}
