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
    /// Declares no members. In this document, the display properties are declared on
    /// IRasterCatalogDisplayProps2.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5B906BCD-B0BA-4452-B8CC-FF5044E08398"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterCatalogDisplayProps
    {
    }
}
