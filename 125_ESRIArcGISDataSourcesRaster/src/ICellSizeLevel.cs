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
    /// Names an empty COM interface by GUID; an object seen as this type exposes nothing until it
    /// is cast to another interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("21C66F10-BE15-4BCA-830D-1B9FE15D2A6E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICellSizeLevel
    {
    }
}
