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
    /// Empty and IUnknown-based, this interface is usable only as a cast target, and the cast
    /// succeeds only if the COM object supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F91341A8-F39C-4F15-985B-A870D7FFFFB6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACValueMapLabelRenderer
    {
    }
}
