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
    /// No members; only the Guid matters, because it is the ID the runtime passes to QueryInterface
    /// when a COM object is cast to this type.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EEF5D2D6-3D4F-45C9-8714-A5329315802F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerIdentifyResult
    {
    }
}
