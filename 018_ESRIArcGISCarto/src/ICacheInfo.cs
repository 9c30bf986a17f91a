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
    /// A memberless COM interface; casting to it confirms that the object supports this IID and
    /// gives no further access by itself.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5A6500F9-C2C7-4942-B675-11573BD48EBA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICacheInfo
    {
    }
}
