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
    /// Declares no members of its own and inherits none here, so references of this type expose
    /// nothing callable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A773802F-C220-4803-B370-D77291CC6EE4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IOverposterOptions2
    {
    }
}
