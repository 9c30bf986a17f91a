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
    /// A COM interface with only a GUID. An "is" test or cast against it is the only way .NET code
    /// uses it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("942ECB2D-7950-4567-8DB4-8BCFFB8444EC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUniqueMutliStringValues
    {
    }
}
