// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// An empty body means only IUnknown's three slots exist; any members added must be declared in
    /// native vtable order, because position decides which method runs.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("018544EA-4486-4B3A-9C84-F224571A7AF7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICacheControlInfo
    {
    }
}
