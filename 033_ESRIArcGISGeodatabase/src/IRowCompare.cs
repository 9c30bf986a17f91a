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
    /// A COM interface without members, so it works only as a reference type that can be cast to,
    /// stored and passed.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E664BFAC-4FB4-45B4-807D-40C3D7400256"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRowCompare
    {
    }
}
