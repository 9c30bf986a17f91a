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
    /// Empty import keyed by its GUID. References of this type only show that the COM object
    /// supports this interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("918B6689-3BDB-4B08-AFF0-DF191328B720"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IOverposterLayerProperties
    {
    }
}
