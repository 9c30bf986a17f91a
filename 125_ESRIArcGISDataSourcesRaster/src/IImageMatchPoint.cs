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
    /// Empty COM interface, which works as a marker that a native object either supports under this
    /// GUID or refuses.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BC9B0091-CDE8-41A4-8526-5B14C88744A4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IImageMatchPoint
    {
    }
}
