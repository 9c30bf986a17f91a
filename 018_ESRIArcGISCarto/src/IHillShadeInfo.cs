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
    /// Memberless IUnknown interface marked for OLE automation; any method declared here must keep
    /// automation-compatible parameter types to stay marshalable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("63FD4428-AE11-4A46-ACAA-5F2FA81B06D3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHillShadeInfo
    {
    }
}
