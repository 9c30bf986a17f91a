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
    /// Declares no members; the only thing it can do is type a reference that the native object
    /// accepts through QueryInterface under this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F42D4CB8-B175-4181-89F8-50F89A84A8C7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHillshadeFunctionArguments
    {
    }
}
