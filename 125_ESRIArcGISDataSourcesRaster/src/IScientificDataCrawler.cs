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
    /// Declares the scientific data crawler COM interface with no members, leaving its GUID as the
    /// only thing a cast checks.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7DC8C64A-8588-460D-A07D-9725F23AB46A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IScientificDataCrawler
    {
    }
}
