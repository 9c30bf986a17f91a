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
    /// An empty IUnknown-derived interface. Its only effect from .NET is the QueryInterface
    /// performed when an object is cast or tested against it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F673FA54-598C-404D-BB04-C1217BA46718"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITransposeBitsFunctionArguments
    {
    }
}
