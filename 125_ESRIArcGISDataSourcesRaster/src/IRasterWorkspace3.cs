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
    /// Declares an empty COM interface for workspaces; it exposes no calls and only marks identity
    /// through its GUID when queried via IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2015A1DD-C751-46F5-9C4E-429AA944EAE8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterWorkspace3
    {
    }
}
