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
    /// Declares a memberless COM interface; managed code can only cast a COM object to it or test
    /// for it by GUID, since nothing can be called through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("514BB596-2147-40C5-99C7-3B4DF9A520DF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISlopeScalingArguments
    {
    }
}
