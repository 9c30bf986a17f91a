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
    /// No properties or methods are declared. Reading or writing any data requires casting the
    /// object to another interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DE860BC0-6654-4056-A30B-C6040AEEE6F3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPointPlacementPriorities
    {
    }
}
