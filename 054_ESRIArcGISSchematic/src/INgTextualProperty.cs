// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// IUnknown-based COM interface with no declared methods; holding a reference typed this way
    /// lets the object be passed along, but it cannot be called through this interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9F77065A-D951-44D4-9CA6-79DB679F3088"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgTextualProperty
    {
    }
}
