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
    /// COM interface with no members and a fixed IID; code can only test or hold objects through
    /// it, because the declaration gives no callable slots past IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("23CB63D7-B8ED-42F6-833A-5579B311BC4A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMultiPartItemURI
    {
    }
}
