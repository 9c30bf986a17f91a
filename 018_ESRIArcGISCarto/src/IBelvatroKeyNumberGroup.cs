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
    /// Declares no methods, so beyond IUnknown's AddRef, Release and QueryInterface there is no
    /// slot to call; casting to it only confirms that the object supports this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C3063A62-D9B0-45B1-B71B-115656381A35"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBelvatroKeyNumberGroup
    {
    }
}
