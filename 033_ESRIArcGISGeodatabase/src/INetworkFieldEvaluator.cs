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
    /// Declares just an identity for QueryInterface; with no members, managed callers can test for
    /// it but cannot call anything.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("45DF72D3-B7C5-46D3-AFA9-29EA63FACE19"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetworkFieldEvaluator
    {
    }
}
