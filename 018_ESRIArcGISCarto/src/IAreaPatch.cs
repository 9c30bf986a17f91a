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
    /// IUnknown-based with no members, so IDispatch late binding never applies and the type serves
    /// only in is, as and cast checks against COM objects.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7B63996C-146A-436D-9845-B00E8FC1E6A8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAreaPatch
    {
    }
}
