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
    /// Exposes nothing beyond IUnknown, so code needing behaviour must cast the same object to some
    /// other interface; a failed direct cast throws InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("59512431-481E-44C3-AC8B-86AE7D7CD775"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBuildBoundaryParameters
    {
    }
}
