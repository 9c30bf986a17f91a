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
    /// Member-less COM interface, usable only for type checks and for holding references, since a
    /// cast merely asks the native object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6468F7E2-8A08-4A00-A88E-468364348A14"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGenerateOverviewsParameters
    {
    }
}
