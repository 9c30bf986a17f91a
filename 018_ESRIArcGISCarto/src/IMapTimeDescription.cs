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
    /// No members are declared, so this interface is useful only for is or as checks against a COM
    /// object, which query this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F8BCF045-0314-4D26-BDA8-8D3CED78680C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapTimeDescription
    {
    }
}
