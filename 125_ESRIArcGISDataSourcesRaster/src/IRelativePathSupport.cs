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
    /// Declares a relative path support COM interface with no members; its GUID alone lets code
    /// check whether an object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("22EC349A-3B2A-4360-AF5B-9894744681EC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRelativePathSupport
    {
    }
}
