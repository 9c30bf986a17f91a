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
    /// Empty COM interface declaration; a cast to it queries the object for this GUID, and a
    /// successful cast still exposes no callable members of its own.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A701ABF4-A518-4C79-8E22-3A07AF319A04"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRadarCalibrationFunctionArguments
    {
    }
}
