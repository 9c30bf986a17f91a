// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Only the GUID is declared here. Code can cast to it, but nothing can be called through it
    /// until members are added in native vtable order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F755BEA3-3AAB-46E5-B433-813D5DB7BB8F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITiePointOperation
    {
    }
}
