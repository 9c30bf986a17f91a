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
    /// COM import declaring no members, so code can hold or cast objects through it but cannot
    /// invoke anything beyond the IUnknown reference counting done by the wrapper.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("074F1352-E47B-409A-B885-8C7E409B773D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IObjectMemoizerDiskCache
    {
    }
}
