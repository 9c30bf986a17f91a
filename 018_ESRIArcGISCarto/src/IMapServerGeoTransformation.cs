// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Has no methods; a cast to this type makes the runtime call QueryInterface on the COM object
    /// for this Guid and throw InvalidCastException if it is unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("56AD0D9C-9EF6-4777-8B4B-20E07CCD2243"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerGeoTransformation
    {
    }
}
