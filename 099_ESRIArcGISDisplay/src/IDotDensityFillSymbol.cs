// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// It declares nothing itself. IDotDensityFillSymbol2 is a distinct interface, not an extension
    /// of this one.
    /// </summary>
    [ComImport, Guid("7E15E37F-F601-4FDB-B770-3F9A4AD235FF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDotDensityFillSymbol
    {
    }
}
