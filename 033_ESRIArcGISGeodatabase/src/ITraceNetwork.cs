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
    /// Identifies a COM interface by IID without any members; a reference of this type can only be
    /// held, passed or tested by a cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BB687D59-85FC-44EA-A8E3-8AB7E1EC4429"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITraceNetwork
    {
    }
}
