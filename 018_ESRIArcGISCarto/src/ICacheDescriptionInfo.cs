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
    /// An IUnknown-based interface with no declared members; it cannot be called late-bound through
    /// IDispatch and offers nothing beyond a type check.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4446231B-9285-4D79-ABA2-7BD39D46B9D1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICacheDescriptionInfo
    {
    }
}
