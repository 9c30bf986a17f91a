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
    /// Declares a COM interface with no members; a cast to it is a QueryInterface for this GUID and
    /// nothing more.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("741B4BEA-16AF-4AEC-AF2F-9FB306831CBB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IClassifyFunctionArguments
    {
    }
}
