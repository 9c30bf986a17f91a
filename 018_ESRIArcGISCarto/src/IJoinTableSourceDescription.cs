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
    /// Members added here map to the vtable slots right after the three IUnknown methods, in
    /// declaration order, so their order must match the native interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("095F6522-E54F-45C0-86A9-F5A4F340B95A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IJoinTableSourceDescription
    {
    }
}
