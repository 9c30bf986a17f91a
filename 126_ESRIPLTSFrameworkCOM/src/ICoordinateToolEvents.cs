// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// IUnknown-based source interface with no members declared; ICoordinateToolEvents_Event names
    /// it as its events interface, and its GUID identifies the connection point the provider
    /// connects to.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A04D82A6-3CFE-4D79-8565-A11E02B7C188"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICoordinateToolEvents
    {
    }
}
