// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares no members, so a reference of this type supports only QueryInterface-style casts
    /// under its GUID.
    /// </summary>
    [ComImport, Guid("2D7D9EDC-51B4-44CE-BBB4-6CB035A2D26C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBasicFillSymbol
    {
    }
}
