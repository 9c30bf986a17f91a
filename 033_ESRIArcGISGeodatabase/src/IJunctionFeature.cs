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
    /// Carries only an interface identity: a cast or is-test on a COM object queries for this GUID,
    /// and there is nothing to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("629FCEC3-03CA-4DAE-AC27-3BB6E6A61C87"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IJunctionFeature
    {
    }
}
