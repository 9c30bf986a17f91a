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
    /// Declares a COM interface with no members; managed code can use it only as a type, to cast or
    /// query a COM object by its GUID, not to call anything.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BB280AEE-1B05-44A0-A2A2-3BA4C045CA59"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpectralAngleMapperFunctionArguments
    {
    }
}
