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
    /// Empty COM interface whose only effect is the QueryInterface check against its GUID when a
    /// native object is cast to it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D2BF344D-E253-4902-AB6E-17DFAFB46181"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeodataXformApproximation
    {
    }
}
