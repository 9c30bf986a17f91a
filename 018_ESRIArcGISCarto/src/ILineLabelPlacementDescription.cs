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
    /// Declares a member-less COM interface. Any methods added must match the native vtable order
    /// exactly, because calls are dispatched by slot, not by name.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7A9427D7-5988-4E20-AB34-FD817C5E0A47"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILineLabelPlacementDescription
    {
    }
}
