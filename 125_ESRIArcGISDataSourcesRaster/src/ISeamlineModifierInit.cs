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
    /// An IUnknown-based interface for seamline modifier initialization, declared without members,
    /// so nothing runs through it beyond an interface query.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("32D5A428-D65F-49AA-8BDC-E0E0E01800F8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISeamlineModifierInit
    {
    }
}
