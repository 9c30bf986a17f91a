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
    /// A COM interface known only by its GUID, with no members, so .NET code can only cast to it. A
    /// failed QueryInterface on that cast throws InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("591C682F-4B8C-4EAD-AA82-97D0D8EAC090"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStretchFunctionArguments
    {
    }
}
