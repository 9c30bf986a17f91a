// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A memberless COM interface declaration; references can be typed and cast to it through
    /// interop, but no method or property is reachable from it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("ACB278C9-7865-4C5E-A1EA-0C314C9781C8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGraphicTableControl
    {
    }
}
