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
    /// Empty COM interface under a fixed GUID; the numbered successor carries the callable cache
    /// operations, and this one only tests for support of the IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("75D84BA0-412C-446E-A27D-8F6424F89F0D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IObjectMemoizer
    {
    }
}
