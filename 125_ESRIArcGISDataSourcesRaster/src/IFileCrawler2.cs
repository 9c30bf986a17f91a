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
    /// Declares no members; casting a COM object to this type only runs QueryInterface with the
    /// GUID above and throws InvalidCastException when unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F81C410B-4F02-4712-9B93-70E104C1A160"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFileCrawler2
    {
    }
}
