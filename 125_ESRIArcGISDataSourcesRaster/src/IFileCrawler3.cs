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
    /// Has nothing callable, so it serves as a COM identity: a cast queries this GUID and fails
    /// with InvalidCastException if the object lacks it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("574A5D20-E30E-4782-888D-8933930D3710"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFileCrawler3
    {
    }
}
