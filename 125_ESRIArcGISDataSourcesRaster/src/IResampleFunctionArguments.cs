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
    /// Declares a resample function arguments COM interface with no members; using it amounts to
    /// asking an object for this GUID through IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("263D2B97-A468-416B-832E-E6E9941C2357"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IResampleFunctionArguments
    {
    }
}
