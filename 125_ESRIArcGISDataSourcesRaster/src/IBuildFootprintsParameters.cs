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
    /// Declares a COM interface with an empty body; its GUID lets the runtime query for it, but
    /// nothing can be read, set or called through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("65016104-AF77-4442-ABD2-8A69EEA88590"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBuildFootprintsParameters
    {
    }
}
