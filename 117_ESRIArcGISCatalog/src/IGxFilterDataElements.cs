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
    /// COM interface with no members, known only by its GUID. Casting a COM object to it issues a
    /// QueryInterface that succeeds only if the object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7A92C696-AF6D-4D52-B9BA-92FD06D91F66"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxFilterDataElements
    {
    }
}
