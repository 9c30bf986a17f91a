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
    /// Declares a memberless COM interface identified by its GUID, so code can only test or cast
    /// COM objects to it through QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5CF12FF8-502F-433A-851E-B24E0309C428"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPCompositeLayerType
    {
    }
}
