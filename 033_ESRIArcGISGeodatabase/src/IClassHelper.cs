// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Has no members. An object reaches this type only through a successful QueryInterface for the
    /// Guid above.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("05E7A254-288B-4F67-B6A1-E59930BAED97"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IClassHelper
    {
    }
}
