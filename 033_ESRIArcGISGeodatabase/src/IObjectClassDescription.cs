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
    /// A COM interface reached through IUnknown that declares no members, so it serves only as a
    /// type: casting an object to it asks that object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("645218AB-27CA-47B7-841C-7B5A2D76D137"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IObjectClassDescription
    {
    }
}
