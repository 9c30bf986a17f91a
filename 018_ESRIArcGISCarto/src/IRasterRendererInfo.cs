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
    /// Declares a COM interface that has no members; casting a COM object to it asks the object,
    /// through QueryInterface, whether it supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("83C38C6B-CC29-47F2-9895-6994CAB7FE17"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterRendererInfo
    {
    }
}
