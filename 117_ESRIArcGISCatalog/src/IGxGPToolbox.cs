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
    /// Carries a GUID but no methods. Managed code can check or cast a COM object to it but cannot
    /// call anything through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3ADD6E43-1A36-4B9E-9247-08950B984032"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxGPToolbox
    {
    }
}
