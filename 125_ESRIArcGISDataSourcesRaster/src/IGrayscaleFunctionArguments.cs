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
    /// Empty interface that can type and carry a reference, but gives nothing to invoke once the
    /// QueryInterface cast succeeds.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F80A7578-EC75-4C88-825C-C3C6B4A935AA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGrayscaleFunctionArguments
    {
    }
}
