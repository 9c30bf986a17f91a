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
    /// Provides a managed handle type for a COM interface GUID. It declares no members, so it
    /// offers nothing to call until cast to another interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D642C953-7ADA-43A3-89EA-C5C42B556B9F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILinePatch
    {
    }
}
