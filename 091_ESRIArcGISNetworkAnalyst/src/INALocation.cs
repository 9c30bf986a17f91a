// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Declares an IUnknown-based COM interface with no members, so a cast to it only performs a
    /// QueryInterface for this interface ID and exposes nothing callable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("08D6BFED-F0F9-4800-B184-89985ED8600B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INALocation
    {
    }
}
