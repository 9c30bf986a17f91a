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
    /// COM interface declared with only its IID and an IUnknown layout; casting a COM object to it
    /// performs a QueryInterface for that IID, and only the IUnknown methods are callable through
    /// it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("27F33507-266C-4901-9879-9F25AE1C626F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgPropertyFilter
    {
    }
}
