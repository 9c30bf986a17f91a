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
    /// Declares no members, so its only use is as a COM identity: casting an object to it runs
    /// QueryInterface with the GUID above and throws InvalidCastException when unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D1A20BD7-D515-4F8D-9573-4D7D9B03BA94"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICsvCrawler
    {
    }
}
