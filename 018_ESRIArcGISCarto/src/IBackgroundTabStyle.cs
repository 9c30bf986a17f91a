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
    /// Empty interface: a failed cast to it throws InvalidCastException, while as returns null, so
    /// use as when support is optional.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("94B15A7F-13CC-4968-A71F-AFDF7AD3B19F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBackgroundTabStyle
    {
    }
}
