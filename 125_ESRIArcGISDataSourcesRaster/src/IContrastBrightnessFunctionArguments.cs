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
    /// Declares a COM interface with no members of its own; holding a reference typed as it exposes
    /// nothing callable beyond IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4F116157-A409-413C-BFEB-637C89DBC743"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IContrastBrightnessFunctionArguments
    {
    }
}
