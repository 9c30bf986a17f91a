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
    /// Declares nothing to call, so converting a COM object to it just queries the GUID above and
    /// raises InvalidCastException when unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E2B7A55B-4478-47C5-AB57-D5972913ADBA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IExcludedAreaFunctionArguments
    {
    }
}
