// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// IUnknown-based COM interface with an empty body. A cast asks the object via QueryInterface
    /// whether it implements this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("722EE76C-1018-4350-A5D0-07C7D176D963"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxItemInfo
    {
    }
}
