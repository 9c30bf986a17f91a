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
    /// An IUnknown-based COM interface with no members; casting a COM object to it checks for this
    /// GUID through QueryInterface and yields no callable methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("166C6FF5-1134-4D95-B33B-B75FFC566CC1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterTypeInfo
    {
    }
}
