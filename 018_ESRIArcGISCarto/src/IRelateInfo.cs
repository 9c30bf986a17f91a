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
    /// A COM interface with no members and the IUnknown layout; a cast to it only proves the object
    /// supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("665F5DE3-9063-4D4C-9CA6-080C1DD0BB81"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRelateInfo
    {
    }
}
