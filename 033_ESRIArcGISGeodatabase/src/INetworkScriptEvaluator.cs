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
    /// Holds this GUID and nothing more, so a cast or is-test is the only thing managed code can do
    /// with it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("97A3E272-3837-41C5-A068-7410FBF566E4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetworkScriptEvaluator
    {
    }
}
