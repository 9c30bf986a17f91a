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
    /// Identifies a COM object by this IID only. A successful cast shows the object answers
    /// QueryInterface for it, but no call can be made through this type.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C229B1B7-04D3-4FAF-A03F-8A139936A38C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IImageServerDownloadResult
    {
    }
}
