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
    /// Empty COM interface marked FOleAutomation. Any members declared here would have to match the
    /// native interface's slot order exactly.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("46E21092-541D-4760-A384-51FBC7C65DB3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapTableSubtypeInfo
    {
    }
}
