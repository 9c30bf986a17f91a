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
    /// COM-imported interface with no body; InterfaceIsIUnknown implies QueryInterface, AddRef and
    /// Release, which must not be declared here.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("147103B8-4552-40E0-8C0C-D836614C501B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHorizontalLegendItem
    {
    }
}
