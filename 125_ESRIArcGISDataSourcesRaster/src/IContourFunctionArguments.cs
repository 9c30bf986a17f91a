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
    /// Defines an IUnknown-based COM interface with an empty body; references of this type are
    /// usable only for identity checks and further casts.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CBB76558-9D28-4299-BB00-F34BE610E7F4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IContourFunctionArguments
    {
    }
}
