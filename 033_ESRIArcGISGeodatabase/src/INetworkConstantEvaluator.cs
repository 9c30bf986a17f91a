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
    /// Empty interface: it exists so that a COM object can be cast or tested for this GUID, and it
    /// exposes no members to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("84AB87B2-CCBA-4728-8917-637CBF2DBD35"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetworkConstantEvaluator
    {
    }
}
