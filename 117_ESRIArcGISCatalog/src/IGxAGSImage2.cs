// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Has a GUID separate from IGxAGSImage and does not inherit from it, so support for one says
    /// nothing about the other. Each needs its own cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("601699A3-B742-431A-B69C-49277A2D7EF9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSImage2
    {
    }
}
