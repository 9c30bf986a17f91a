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
    /// With only the GUID and layout attributes defined, code can use it to test for and keep the
    /// interface, not to call through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DB063EBF-2629-43DB-B482-21B223D86836"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICompositeGraphicsLayer
    {
    }
}
