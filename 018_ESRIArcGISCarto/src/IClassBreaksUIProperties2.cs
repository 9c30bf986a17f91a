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
    /// Has its own IID and does not inherit IClassBreaksUIProperties, so holding one says nothing
    /// about the other; each needs its own cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EE93D053-4D99-4F95-847C-157F16FAC71E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IClassBreaksUIProperties2
    {
    }
}
