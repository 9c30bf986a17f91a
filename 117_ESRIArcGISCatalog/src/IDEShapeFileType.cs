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
    /// An IUnknown-derived marker with no methods. Type tests against it are settled by the COM
    /// object itself through QueryInterface, not by managed inheritance checks.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CB39256F-53D6-49D1-85AD-C423E5075E32"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEShapeFileType
    {
    }
}
