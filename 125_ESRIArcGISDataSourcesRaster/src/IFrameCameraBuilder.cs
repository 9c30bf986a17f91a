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
    /// Memberless, so casting a COM object to this type tests support through QueryInterface with
    /// the GUID above and throws InvalidCastException when the test fails.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("029F7A83-7B8A-4E33-A1CB-8F5CED402768"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFrameCameraBuilder
    {
    }
}
