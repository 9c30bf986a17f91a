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
    /// Memberless COM interface; casting to it queries the object for this IID and throws
    /// InvalidCastException if the object refuses.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("839DF726-5FA6-4CEF-ACAF-343A121686D5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IIdentifyGroup
    {
    }
}
