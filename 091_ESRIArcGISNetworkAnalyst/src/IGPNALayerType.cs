// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Declares an IUnknown-based COM interface with no members, so casting a COM object to it only
    /// asks that object, through QueryInterface, whether it supports this interface ID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("36F7B3A3-3C97-46C0-8FAB-6537A73C2BC2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPNALayerType
    {
    }
}
