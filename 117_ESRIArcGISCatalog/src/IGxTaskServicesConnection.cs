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
    /// Memberless COM interface. Its GUID lets code check, by casting, whether a COM object
    /// supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("26F06948-A328-4C84-9FF5-89AB4F88783B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxTaskServicesConnection
    {
    }
}
