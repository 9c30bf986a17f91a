// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares an empty IUnknown-based COM interface; code can pass references of this type
    /// around, but any real work needs a cast to another interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("030CDEEA-AAD8-429F-9AA9-E16C4C92C44A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICachedRasterFunctionArguments
    {
    }
}
