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
    /// This is an empty IUnknown-derived interface. A cast to it only tests, through
    /// QueryInterface, whether the COM object supports this IID, and gives no callable members.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("17384506-50AD-4259-9D7C-B72D798AD28E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACSimpleMarkerSymbol
    {
    }
}
