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
    /// Empty IUnknown interface. A cast to it succeeds only if the object supports this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E3B99051-466A-4019-A4CE-4E3D0374FF3E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEGeoDataset
    {
    }
}
