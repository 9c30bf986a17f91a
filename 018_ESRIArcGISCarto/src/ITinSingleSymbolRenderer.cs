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
    /// It declares no members, so it serves only for casts. The cast queries the object for this
    /// GUID through QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B24975C0-9952-4F18-9369-28065029AE62"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITinSingleSymbolRenderer
    {
    }
}
