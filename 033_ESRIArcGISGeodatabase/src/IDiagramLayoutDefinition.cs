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
    /// for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("913A4FE4-49B6-4CFA-82DA-5C54EB8D5552"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDiagramLayoutDefinition
    {
    }
}
