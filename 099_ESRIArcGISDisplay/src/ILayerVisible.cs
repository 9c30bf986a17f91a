// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An IUnknown-based COM interface identified by its GUID; it has no members, so holders of it
    /// can only pass or cast it.
    /// </summary>
    [ComImport, Guid("F20820A9-6CD5-4321-A8C7-84417AF46D2E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILayerVisible
    {
    }
}
