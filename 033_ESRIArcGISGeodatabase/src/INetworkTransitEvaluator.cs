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
    /// Declares an identity and no members: a COM object can be cast or tested for this GUID, but
    /// nothing can be invoked.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7F0305A9-D33A-41D2-A09A-107F59D0D88C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetworkTransitEvaluator
    {
    }
}
