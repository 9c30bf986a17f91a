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
    /// Imports a COM interface identity with no declared operations. Code can type-test, store or
    /// pass such references, but must cast to another interface to call anything.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B7ABF45C-18D7-4880-A68C-2460E19CBA32"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapArea
    {
    }
}
