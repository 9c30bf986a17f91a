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
    /// Declares a COM interface with no members, usable from managed code only as a type to cast or
    /// query a COM object by this GUID, never to call through.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3EB5529A-B58A-4B47-BE16-578124C10D01"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpectralUnmixingFunctionArguments
    {
    }
}
