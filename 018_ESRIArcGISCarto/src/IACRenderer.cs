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
    /// No members are exposed. Casting an object to IACRenderer asks, through QueryInterface,
    /// whether it supports this GUID, and fails if it does not.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("095CC9B5-B902-4A21-BE79-D17875C8ACA8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACRenderer
    {
    }
}
