// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares no members. After the IUnknown slots its vtable is empty, so only the GUID matters
    /// to callers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CEC3309D-439A-4DF6-AA99-7775BB4DD74C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPieChartRenderer
    {
    }
}
