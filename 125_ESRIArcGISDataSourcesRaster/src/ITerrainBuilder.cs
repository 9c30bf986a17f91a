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
    /// The interface serves only as an identity for QueryInterface. It derives from IUnknown, so
    /// calls bind by vtable position, and any members added must follow the native slot order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("913FC805-FE30-47C2-94E9-1983B7AEFF89"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITerrainBuilder
    {
    }
}
