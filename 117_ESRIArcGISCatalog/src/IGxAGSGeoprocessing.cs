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
    /// Carries no methods. An is check against it returns false, rather than throwing, when the COM
    /// object refuses QueryInterface for this interface identifier.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("61B6307C-CAF5-4E62-9F61-6A159BA54F7D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSGeoprocessing
    {
    }
}
