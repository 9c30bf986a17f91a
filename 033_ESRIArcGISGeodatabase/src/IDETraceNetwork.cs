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
    /// Declares no members, so it serves only as a cast target or argument type, and a cast checks
    /// for the Guid above.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9BE3A599-0B45-4F1B-B2A4-E002AFB5254B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDETraceNetwork
    {
    }
}
