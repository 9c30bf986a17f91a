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
    /// No methods are declared here. A cast succeeds only when the underlying COM object reports
    /// that it supports this interface's GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BC934525-C153-4306-A68F-05A6C7B41CC8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACFeatureLayerAdmin
    {
    }
}
