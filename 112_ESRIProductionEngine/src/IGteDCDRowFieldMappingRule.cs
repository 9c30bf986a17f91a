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
    /// Declares an empty COM interface based on IUnknown; it lets code hold and query for this type
    /// but offers nothing to invoke.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("362DD313-8F82-47C0-9FE3-B56AD6253B9D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGteDCDRowFieldMappingRule
    {
    }
}
