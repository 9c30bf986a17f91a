// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares no members; a cast to it only asks the object, by this GUID, whether it supports
    /// the interface.
    /// </summary>
    [ComImport, Guid("8EB50142-BD07-4F2D-9DC2-275068B36942"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMarkerBackgroundSupport
    {
    }
}
