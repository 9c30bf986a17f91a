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
    /// Has no methods or properties, so a reference typed this way can be stored or passed along
    /// but not called through.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("92E8A07C-AA1E-47CA-95BA-89132DBB683B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGenericObjectCrawler
    {
    }
}
