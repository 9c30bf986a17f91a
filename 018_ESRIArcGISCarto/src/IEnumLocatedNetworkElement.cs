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
    /// Declares an IUnknown-based interface that has no members. References of this type come from
    /// a QueryInterface for this GUID and can only be held or passed on.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0D19D951-C6A1-4690-B5E5-A7B1FFDF455E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumLocatedNetworkElement
    {
    }
}
