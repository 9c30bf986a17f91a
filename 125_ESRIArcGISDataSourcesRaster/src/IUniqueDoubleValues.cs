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
    /// An empty interface whose only role from .NET is identity. Casting to it queries the COM
    /// object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4335AA59-0E71-405D-9A33-C626A4E7E163"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUniqueDoubleValues
    {
    }
}
