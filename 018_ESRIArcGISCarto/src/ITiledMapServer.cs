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
    /// It has no members, so holding a reference of this type allows no calls. A cast performs a
    /// QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3CF35537-11E3-46FA-890F-D7E638D9A36B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITiledMapServer
    {
    }
}
