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
    /// Reflectance function arguments interface, declared with no members; an object either answers
    /// its GUID through IUnknown or the cast fails.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2674DC4D-6BE6-42E3-8EB1-990C2875F5E3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReflectanceFunctionArguments
    {
    }
}
