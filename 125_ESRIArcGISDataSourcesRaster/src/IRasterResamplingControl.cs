// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares no members; a reference of this type can be held or passed, and a cast to it
    /// queries the COM object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A0FB75C8-0176-49B0-AA2F-B0F13EB23018"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterResamplingControl
    {
    }
}
