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
    /// An interface with no members: a cast to it issues QueryInterface for the GUID above, and if
    /// the object does not support it, InvalidCastException follows.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4A8B3359-3E84-477E-8944-4DD63711C275"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDownsampleFunctionArguments
    {
    }
}
