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
    /// Contains no methods, so its only use is as an identity for casts, which call QueryInterface
    /// with this GUID and may throw InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("458D2893-70F3-4B5A-BB6D-6FA77BE111CB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IExportItemsParameters
    {
    }
}
