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
    /// No members are declared, so the interface carries only its GUID and automation flag. Casting
    /// a COM object to it triggers a QueryInterface for that GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("15C3DDE1-3650-4FAC-A1E0-51BDB8A9E4A8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITableFunctionArguments
    {
    }
}
