// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Carries only a GUID and interop attributes. An as-cast to it returns null when the
    /// underlying COM object turns down QueryInterface for that identifier.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1D05879A-572F-4001-9D67-D7E7F0A3B63C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDESpatialReferencesFolder
    {
    }
}
