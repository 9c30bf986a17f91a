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
    /// Declares a COM interface with the IUnknown layout and no members; a cast to it succeeds only
    /// when QueryInterface finds this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7230322B-60A0-483D-A9F6-16DB5EB9C177"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IScaleMarks
    {
    }
}
