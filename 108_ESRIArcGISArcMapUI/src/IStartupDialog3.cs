// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Empty COM interface: casting an object to it runs a QueryInterface for its IID, so the cast
    /// tells whether the object supports it, nothing more.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7CC27EE7-CEC1-44D5-9738-C6DEC4EF1ED0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStartupDialog3
    {
    }
}
