// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// No members are declared, so the interface serves only as a typed QueryInterface check
    /// against this GUID.
    /// </summary>
    [ComImport, Guid("8743E90E-8C4C-4630-A06C-A1022F26433C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBasicSymbol
    {
    }
}
