// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Declares only a GUID; nothing can be called through it, but an is check on a COM object
    /// queries for it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9B41C663-54A0-4F97-988F-929EFD728805"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevConnectivityCheck
    {
    }
}
