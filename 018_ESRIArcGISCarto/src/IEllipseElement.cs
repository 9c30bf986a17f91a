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
    /// Declares a COM interface with no members, flagged for automation. Converting an object to it
    /// succeeds only if QueryInterface accepts this GUID and otherwise throws InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("797E8718-81B0-4BD8-A856-F980F32ED85C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEllipseElement
    {
    }
}
