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
    /// An empty COM interface; casting fails with InvalidCastException if the object does not
    /// support this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D381B8E9-CC4B-45F2-884D-FD8CA6A89171"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevCutbacksCheck
    {
    }
}
