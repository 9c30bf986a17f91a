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
    /// Has no members, so its only use is type testing: an is check or a cast on a COM object
    /// queries the object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("685BEF58-BAFC-4DAC-A4EC-A4F14C4D715E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDBGridEndPoint
    {
    }
}
