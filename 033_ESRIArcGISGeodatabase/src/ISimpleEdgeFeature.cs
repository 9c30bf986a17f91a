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
    /// A member-less IUnknown-based interface; a cast to it queries the COM object for this Guid
    /// and throws InvalidCastException if refused.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("61B57350-AC8A-4FEA-821A-8A48527CA0B0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISimpleEdgeFeature
    {
    }
}
