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
    /// Imports an empty IUnknown-derived COM interface, so the GUID is the only thing it
    /// contributes and no members can be called through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6B4A9A6B-DEA1-4895-A7AB-273BB583F1A6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IComplexFunctionArguments
    {
    }
}
