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
    /// Memberless COM interface: code holding it can only pass it on or cast it to another
    /// interface the object supports.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BB80E46D-804F-4FE1-A6D9-6B2BD1CF63E2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INestedLegendItem
    {
    }
}
