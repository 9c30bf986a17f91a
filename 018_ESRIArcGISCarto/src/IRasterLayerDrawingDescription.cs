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
    /// Declares an IUnknown-based COM interface with no members, so it can only serve as a type
    /// test: a cast succeeds when QueryInterface finds this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5125D7FE-E1C7-42A5-A680-98E246E615AD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterLayerDrawingDescription
    {
    }
}
