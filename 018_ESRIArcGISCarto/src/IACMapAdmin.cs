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
    /// This interface is declared without methods, so a cast to it only confirms, through
    /// QueryInterface, that the object supports this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AD480FAB-D123-4C97-A342-CA6F209D5B54"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACMapAdmin
    {
    }
}
