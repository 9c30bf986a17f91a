// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// A memberless IUnknown-based COM interface: casting to it checks through QueryInterface
    /// whether the object supports this ID and gives no methods or properties to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6FEA779B-37D0-4F5E-AD5B-100449745082"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAContext
    {
    }
}
