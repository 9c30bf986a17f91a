// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A COM interface identity with an empty body; interop can type and cast references to it, but
    /// nothing is callable through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("79143572-2206-44AF-97BD-985DF12867AC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGteUnitScalingOptions
    {
    }
}
