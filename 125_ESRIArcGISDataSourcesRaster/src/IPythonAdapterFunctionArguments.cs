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
    /// The GUID is the whole contract: casting a COM object to this type issues QueryInterface for
    /// it, and no other calls can be made through this declaration.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9805504B-555F-45EE-AEF6-98193735F358"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPythonAdapterFunctionArguments
    {
    }
}
