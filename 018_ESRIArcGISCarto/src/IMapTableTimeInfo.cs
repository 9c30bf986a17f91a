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
    /// IUnknown-based import with no members. If QueryInterface for this GUID fails, a direct cast
    /// to it throws InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7C0F2177-62F5-49A2-818B-38B74F3ADACC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapTableTimeInfo
    {
    }
}
