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
    /// Names a COM interface with no methods or properties; any behaviour must be reached by
    /// casting the same object to a different interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4AA4A0CA-3EC3-414B-B6EA-FE7C2E2BB851"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IComputeChangeFunctionArguments
    {
    }
}
