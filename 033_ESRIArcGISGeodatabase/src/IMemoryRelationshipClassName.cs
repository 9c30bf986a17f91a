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
    /// Declares an identity only: a cast or is-test on a COM object queries for this GUID, and the
    /// interface has nothing to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("673E9B45-271C-4B05-B612-23BA3155974B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMemoryRelationshipClassName
    {
    }
}
