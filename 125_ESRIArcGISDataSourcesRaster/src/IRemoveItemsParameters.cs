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
    /// Declares an empty COM interface for remove items parameters; code can test for its GUID but
    /// has no member to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("15A37117-079B-44DA-B3BB-9B3E66248599"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRemoveItemsParameters
    {
    }
}
