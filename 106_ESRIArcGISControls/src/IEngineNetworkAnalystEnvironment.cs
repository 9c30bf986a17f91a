// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Maps this name to a COM interface with the given IID, called through the IUnknown vtable and
    /// marked automation-compatible; with no members declared it serves only for casts and type
    /// checks of the coclass wrapper.
    /// </summary>
    [Guid("E8D9195A-03B8-479B-8266-EBA4C647167E")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineNetworkAnalystEnvironment
    {

    }
}
