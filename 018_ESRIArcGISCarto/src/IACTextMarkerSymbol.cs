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
    /// No members are declared. Casting to this interface tests, through QueryInterface, whether
    /// the object supports this IID, and fails if it does not.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B8D01C1F-D394-4E6F-87C0-771150BDFE35"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACTextMarkerSymbol
    {
    }
}
