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
    /// IUnknown-derived COM interface with no declared methods, so it binds no vtable slots beyond
    /// QueryInterface, AddRef and Release; only its GUID matters to callers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F58C0B21-D15D-4EBD-8F38-74532670A319"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRPFItemURI
    {
    }
}
