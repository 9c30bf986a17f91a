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
    /// An empty IUnknown interface, useful only for testing through a cast whether a COM object
    /// supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DF069745-77CE-416D-9632-A329CC4A0E1A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevDifferentZatIntersectCheck
    {
    }
}
