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
    /// Declares nothing callable, so it works only as a marker type that a native object may or may
    /// not answer for under this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("75476EF0-21E0-4EA0-8EF8-8176CC173FB8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeometricFunction
    {
    }
}
