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
    /// No members are declared; the type supplies an interface ID, and casting a COM object to it
    /// triggers QueryInterface with this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B078509E-4809-4415-B5AF-ACBB75B6D21B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerBookmark
    {
    }
}
