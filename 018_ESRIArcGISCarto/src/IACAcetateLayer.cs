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
    /// This empty IUnknown-based interface gives no callable members. A cast to it succeeds only if
    /// the COM object answers QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8F2F6BCE-D647-4A9F-9237-95E9832F7BA6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACAcetateLayer
    {
    }
}
