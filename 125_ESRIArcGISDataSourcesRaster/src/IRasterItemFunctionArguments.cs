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
    /// Declares no members, so it acts only as a typed reference; casting a COM object to it
    /// queries the object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DB82A7A3-B662-4345-90AE-972A6E279602"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterItemFunctionArguments
    {
    }
}
