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
    /// Declares no members, so managed code can only use it as the target of a cast that queries
    /// for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FCBF0766-3C54-496E-A3D8-A7F488B4C304"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMosaicFunctionArguments
    {
    }
}
