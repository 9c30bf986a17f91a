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
    /// No methods are declared. Treat it as a marker: QueryInterface for its GUID shows whether a
    /// COM object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8B1C62C2-DB7C-4D09-8521-DC8F979E1446"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxObjectUI
    {
    }
}
