// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// A COM interface reached through IUnknown with no members, so it serves only as a type:
    /// casting an object to it asks for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5D66DE14-081C-47A2-AED7-95ABD9F290F7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IObjectClassName
    {
    }
}
