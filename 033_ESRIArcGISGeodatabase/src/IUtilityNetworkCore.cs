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
    /// Declares an empty COM interface keyed by IID, so a cast to it only queries whether the
    /// underlying COM object implements this interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("351D7B73-8C42-4483-8333-086B24B93BF1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUtilityNetworkCore
    {
    }
}
