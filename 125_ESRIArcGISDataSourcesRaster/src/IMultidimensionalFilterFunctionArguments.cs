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
    /// IUnknown-derived COM declaration with an empty body; a cast from an argument object to this
    /// type performs a QueryInterface for the IID and nothing else.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A47DDD7A-F723-4741-8D59-822A7DC3F95E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMultidimensionalFilterFunctionArguments
    {
    }
}
