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
    /// Only an identity for QueryInterface: a cast succeeds if the COM object answers for this
    /// GUID, and nothing further can be called.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2D635F85-B44B-45C3-87C2-B06961E13805"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILocatorName
    {
    }
}
