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
    /// With no members declared, this interface allows no calls. A cast to it checks support
    /// through QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9054BF3C-D748-49B7-BF2D-4BF0C67957B4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITinIllumination
    {
    }
}
