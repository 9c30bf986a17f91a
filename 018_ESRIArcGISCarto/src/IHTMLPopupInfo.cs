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
    /// No members are declared, so a reference of this type offers no callable methods, only a
    /// typed COM pointer.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("30866808-DEF8-4D8B-AF22-118D4CBC514F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHTMLPopupInfo
    {
    }
}
