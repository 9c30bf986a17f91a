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
    /// With no members, a managed reference typed as this interface can only be tested with "is" or
    /// cast to another interface; nothing can be invoked through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("045C2579-A667-4189-A777-D9472C11B2BA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRadarBuilder
    {
    }
}
