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
    /// Declares no members, so it only checks and carries identity: a cast asks the object for this
    /// Guid and throws InvalidCastException on failure.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("567535E3-C516-4526-A7CD-FF5CBE0E2FBB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDERasterBandType
    {
    }
}
