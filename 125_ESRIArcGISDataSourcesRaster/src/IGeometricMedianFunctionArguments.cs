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
    /// No members are declared, so casting to it only confirms through QueryInterface that the
    /// native object supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EF35F287-F942-41AE-9BFC-5CCBE59CB4D8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeometricMedianFunctionArguments
    {
    }
}
