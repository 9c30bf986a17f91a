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
    /// An empty member list means no vtable slots beyond IUnknown, and casting to this interface
    /// only tests whether the object answers QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("48E5F615-4983-40F4-94C3-EEE9CE72A76C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISimpleMapGridBorder
    {
    }
}
