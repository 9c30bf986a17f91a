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
    /// Empty IUnknown-based interface, usable only as a type tag: a cast or "is" test on a COM
    /// wrapper succeeds only if the object answers this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1B61E08C-2B23-4FCB-9968-7CFC7B79B33F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPyramidFunctionArguments2
    {
    }
}
