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
    /// A COM interface without members; converting an object to it checks support through
    /// QueryInterface with this GUID and throws InvalidCastException otherwise.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B4114658-33FB-4D29-A23D-D6BAF9E52FEB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFileItemURI
    {
    }
}
