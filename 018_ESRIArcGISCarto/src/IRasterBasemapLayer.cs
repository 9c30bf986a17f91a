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
    /// Empty IUnknown-derived import whose sole content is its GUID. An as cast returns null when
    /// the object does not support it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6921616B-9E00-4C69-841F-8F0302541CF2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterBasemapLayer
    {
    }
}
