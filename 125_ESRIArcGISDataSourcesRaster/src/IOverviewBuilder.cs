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
    /// COM interop interface with an empty vtable past IUnknown; a cast to it succeeds only when
    /// the object reports this IID, and otherwise throws InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9E385EC0-B031-4B19-9D10-80231A659E39"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IOverviewBuilder
    {
    }
}
