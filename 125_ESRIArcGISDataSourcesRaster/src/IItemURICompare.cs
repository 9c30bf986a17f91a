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
    /// Member-less interface that can only type and pass references, with QueryInterface deciding
    /// whether a cast succeeds.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B6C8CADE-7F7B-459B-909C-6BD652BA6578"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IItemURICompare
    {
    }
}
