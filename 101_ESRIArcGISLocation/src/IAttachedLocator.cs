// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Imports an IUnknown-based COM interface that declares no members, so C# code can test or
    /// cast a COM object to this GUID but call nothing through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("853F6D4D-E4AB-4122-869A-F8CE29F05387"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAttachedLocator
    {
    }
}
