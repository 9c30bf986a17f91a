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
    /// No members: after a successful QueryInterface cast, there is still no method or property to
    /// call through this type.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7F8748DB-CF5E-4000-87AB-7882894AE57D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IImageMatchPoints
    {
    }
}
