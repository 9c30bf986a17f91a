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
    /// A memberless COM interface with the IUnknown layout; a reference of this type has no calls,
    /// and obtaining one only proves the object supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B067C6CD-3821-4377-94D2-A08862F74FA3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterRendererColorRamp
    {
    }
}
