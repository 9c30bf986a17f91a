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
    /// Has no members and exists only as an interface identity; a cast to it triggers
    /// QueryInterface with the GUID above and throws InvalidCastException if refused.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("94FE47C0-2AA4-43F5-9553-A8B4A3FDA277"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDefineNoDataParameters
    {
    }
}
