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
    /// Gives a GUID to a COM interface with an empty body; it supports type tests and casts but
    /// exposes no callable members of its own.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F0A28607-496D-4576-AA36-C69D6934DF5E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICompositeBandFunctionArguments
    {
    }
}
