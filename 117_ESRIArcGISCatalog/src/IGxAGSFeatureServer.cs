// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// An empty COM interface whose identity is its GUID. The runtime answers casts to it by
    /// calling QueryInterface on the wrapped object rather than by checking managed inheritance.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A6A3D3F5-CC74-4821-8458-CB5500148C32"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSFeatureServer
    {
    }
}
