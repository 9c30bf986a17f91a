// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
    /// <summary>
    /// Casting a COM object to this type makes the runtime query it for this GUID, but the
    /// interface itself declares no methods to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CD0E724F-0108-40BD-8FA7-C37727A78642"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISequentialImageExporter
    {
    }
}
