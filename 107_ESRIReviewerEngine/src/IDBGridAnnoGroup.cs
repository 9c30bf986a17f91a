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
    /// A COM interface with no members, identified only by its GUID; casting a COM object to it
    /// runs a QueryInterface, which succeeds only if the object supports that GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E5D3DFF6-AA60-4D5A-8DE0-200D8CBF4B22"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDBGridAnnoGroup
    {
    }
}
