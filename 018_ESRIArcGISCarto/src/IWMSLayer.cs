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
    /// Empty COM interface based on IUnknown and marked as automation compatible. It declares no
    /// members, so casting a COM object to it only tests whether that object supports this
    /// interface identifier.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5B431869-6C46-4EC3-AABC-B550148E73BA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWMSLayer
    {
    }
}
