// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Gives a COM interface a GUID and nothing else; an as cast to it returns null whenever the
    /// object refuses QueryInterface for that GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C58D0C10-8965-4BB9-84C3-D71A0DE90691"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBuilderItem
    {
    }
}
