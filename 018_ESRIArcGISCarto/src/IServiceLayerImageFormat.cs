// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares no members, so its use is a type check: a cast queries the COM object for this GUID
    /// and fails when that interface is absent.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1711B2DC-AEA5-4398-9225-98552B538B05"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServiceLayerImageFormat
    {
    }
}
