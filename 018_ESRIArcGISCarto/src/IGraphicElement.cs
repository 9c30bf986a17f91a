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
    /// Interface with no declared members; FOleAutomation marks it automation-compatible, so any
    /// members it gains must use automation types to marshal.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3B5EB00E-EE0D-45B7-B7B0-F15FC7E1C8FE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGraphicElement
    {
    }
}
