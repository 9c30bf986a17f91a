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
    /// Empty COM interface identified solely by its GUID. Converting an object to it triggers
    /// QueryInterface, which fails for objects that do not implement it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("90C78E92-D0B9-4024-B031-644FAD305FDF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxLayerSource
    {
    }
}
