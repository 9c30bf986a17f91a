// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Empty ComImport interface: it acts as a typed marker for a COM object whose QueryInterface
    /// accepts this IID, and has no callable members of its own beyond IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BFF8C157-EC51-4F8B-8AAA-CDD725AF295B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgSubLink
    {
    }
}
