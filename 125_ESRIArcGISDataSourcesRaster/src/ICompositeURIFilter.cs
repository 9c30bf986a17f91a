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
    /// Imports a COM interface with nothing but its GUID; the runtime checks that GUID via
    /// QueryInterface whenever an object is cast to it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E657B93F-7070-456D-B96B-C7826B01930E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICompositeURIFilter
    {
    }
}
