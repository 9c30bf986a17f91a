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
    /// An empty COM interface, used from .NET only as a cast target or an "as" test. The "as" test
    /// yields null, rather than throwing, when the object lacks this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3938493D-FE25-4453-90E9-7C26F055628D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITerrainFlattenFunctionArguments
    {
    }
}
