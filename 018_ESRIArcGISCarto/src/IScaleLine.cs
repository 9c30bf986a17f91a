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
    /// An IUnknown-based COM interface with no members; casting a COM object to it checks support
    /// for this GUID and nothing more.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B0C12CD7-0901-4D01-9128-FFDC58FAEA83"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IScaleLine
    {
    }
}
