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
    /// IItemURIFilter.ApplyFilter takes this type as its parameter, though it declares no members
    /// itself; a cast only queries the native object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6CE0C528-5192-40DD-AE1E-E9EBD170D208"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IItemURI
    {
    }
}
