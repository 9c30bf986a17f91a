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
    /// No members, so casting to this type only performs QueryInterface on this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5365B7C8-046A-453D-9F15-91824ED367E0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IIndexType
    {
    }
}
