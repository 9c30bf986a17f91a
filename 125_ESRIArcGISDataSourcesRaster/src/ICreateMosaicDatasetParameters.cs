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
    /// Imports an empty COM interface known only by its GUID; a cast to it succeeds only when the
    /// COM object answers QueryInterface for that GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6BD82872-0A19-4FF0-A291-C9EBD58EB5CD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICreateMosaicDatasetParameters
    {
    }
}
