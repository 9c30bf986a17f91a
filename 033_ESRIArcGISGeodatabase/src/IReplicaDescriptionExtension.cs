// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// An empty IUnknown-based interface; casting to it only succeeds when the COM object answers
    /// QueryInterface for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4B6DF04D-3DC7-480D-A38C-BF9F51E0E27A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReplicaDescriptionExtension
    {
    }
}
