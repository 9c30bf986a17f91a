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
    /// Declares no members, so code can only cast a COM object to it, which queries for this Guid,
    /// or pass it along.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F756EC3D-774E-4ED0-B229-0A034B923595"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDETableType
    {
    }
}
