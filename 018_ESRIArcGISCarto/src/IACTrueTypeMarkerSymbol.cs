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
    /// This interface is marked FOleAutomation yet declares nothing, so a cast to it can only
    /// check, through QueryInterface, whether the object supports this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2B3636D5-185C-404B-B48E-FE90D255BBBF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACTrueTypeMarkerSymbol
    {
    }
}
